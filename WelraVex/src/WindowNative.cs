/*
 * Calls native Windows CE window functions to learn which window handle takes mouse capture for a
 * control and to switch a form into or out of full screen. When DeviceChecks.IsDeviceKindB is
 * false, full screen moves the form and the system taskbar window by the taskbar's height;
 * otherwise only managed Form properties change. ExitFullScreen undoes only the native branch.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static class WindowNative
{
    /// <summary>
    /// Returns the native handle that receives capture when the control captures, then restores
    /// capture to whichever window held it before, so the capture state ends unchanged.
    /// </summary>
    public static IntPtr SwapCapture(Control control)
    {
        IntPtr capture = WindowNative.GetCapture();
        control.Capture = true;
        IntPtr controlCapture = WindowNative.GetCapture();
        control.Capture = false;
        WindowNative.SetCapture(capture);
        return controlCapture;
    }
    public static void EnterFullScreen(Form form)
    {
        if (!DeviceChecks.IsDeviceKindB())
        {
            form.WindowState = FormWindowState.Normal;
            IntPtr handle = form.Handle;
            WindowNative.SHFullScreen(handle, 0x20);
            int height = Screen.PrimaryScreen.Bounds.Height;
            int workingHeight = Screen.PrimaryScreen.WorkingArea.Height;
            // The taskbar height is the screen height minus the working-area height; with a
            // 320-pixel screen and a 294-pixel working area it is 26, so the form goes to y = -26
            // with height 346 and the taskbar to y = 320, just below the screen.
            int taskBarHeight = height - workingHeight;
            WindowNative.MoveWindow(handle, 0, -taskBarHeight, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height + taskBarHeight, 1);
            // The taskbar window is looked up by class name only, with no window title.
            IntPtr taskBar = WindowNative.FindWindow(StringDecoder.GetString(-1180405827), null);
            WindowNative.MoveWindow(taskBar, 0, Screen.PrimaryScreen.Bounds.Height, Screen.PrimaryScreen.Bounds.Width, taskBarHeight, 1);
        }
        else
        {
            // This branch makes no native calls; removing menu, control box, border and caption
            // and then maximizing lets the form cover the screen, and ExitFullScreen has no
            // matching branch.
            form.Menu = null;
            form.ControlBox = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.WindowState = FormWindowState.Maximized;
            form.Text = string.Empty;
        }
    }
    public static void ExitFullScreen(Form form)
    {
        if (!DeviceChecks.IsDeviceKindB())
        {
            IntPtr handle = form.Handle;
            WindowNative.SHFullScreen(handle, 0x10);
            int height = Screen.PrimaryScreen.Bounds.Height;
            int workingHeight = Screen.PrimaryScreen.WorkingArea.Height;
            int taskBarHeight = height - workingHeight;
            // With the 26-pixel example the form returns to y = 0 with height 294 and the taskbar
            // to y = 294.
            WindowNative.MoveWindow(handle, 0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height - taskBarHeight, 1);
            IntPtr taskBar = WindowNative.FindWindow(StringDecoder.GetString(-1180405827), null);
            WindowNative.MoveWindow(taskBar, 0, Screen.PrimaryScreen.Bounds.Height - taskBarHeight, Screen.PrimaryScreen.Bounds.Width, taskBarHeight, 1);
        }
    }
    /// <summary>
    /// Coredll.dll is the Windows CE core library; MoveWindow callers pass 1 as repaint so moved
    /// windows redraw.
    /// </summary>
    [DllImport("Coredll.dll", EntryPoint="GetCapture")]
    private static extern IntPtr GetCapture();
    [DllImport("Coredll.dll", EntryPoint="SetCapture")]
    private static extern IntPtr SetCapture(IntPtr hWnd);
    [DllImport("aygshell.dll", EntryPoint="SHFullScreen", SetLastError=true)]
    private static extern bool SHFullScreen(IntPtr hWnd, int state);
    [DllImport("Coredll.dll", EntryPoint="FindWindowW", SetLastError=true)]
    private static extern IntPtr FindWindow(string className, string windowName);
    [DllImport("Coredll.dll", EntryPoint="MoveWindow", SetLastError=true)]
    private static extern IntPtr MoveWindow(IntPtr hWnd, int x, int y, int width, int height, int repaint);
}
