// Stand-in for the per-monitor DPI part of Windows Forms, which Mono's Windows Forms lacks (see
// README): the event data of a form's DpiChanged event. Each form that hooks DpiChanged declares
// the event, and the forms that scale by DPI declare LogicalToDeviceUnits, beside it.
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class DpiChangedEventArgs : CancelEventArgs
    {
        public DpiChangedEventArgs(int deviceDpiOld, int deviceDpiNew, Rectangle suggestedRectangle)
        {
            DeviceDpiOld = deviceDpiOld;
            DeviceDpiNew = deviceDpiNew;
            SuggestedRectangle = suggestedRectangle;
        }

        public int DeviceDpiOld { get; }
        public int DeviceDpiNew { get; }
        public Rectangle SuggestedRectangle { get; }
    }

    public delegate void DpiChangedEventHandler(object sender, DpiChangedEventArgs e);
}
