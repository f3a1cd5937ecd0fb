// Stand-in for the key-validation library, which can't be had (see README): it refuses every key.
namespace Licensing
{
    internal static class LockBoxKeyValidator
    {
        public static bool TryValidateKey(string email, string key, out int status)
        {
            status = 0;
            return false;
        }
    }
}
