/*
 * Wraps Windows window APIs through P/Invoke: message, style and show-command constants, imported
 * user32 and kernel32 functions, and GetHandles. GetHandles first collects every process with the
 * given name, then walks all top-level windows with EnumWindows. It keeps the class name and
 * handle of each window whose owning process ID belongs to one of those processes. The style
 * constants are meant to be combined with GetWindowLong and SetWindowLong at the GWL_STYLE or
 * GWL_EXSTYLE index.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Common
{
  /// <summary>
  /// 윈도우 관련 API 래핑
  /// </summary>
  public static class Win32
  {
    /// <summary>
    /// This is the first message number that applications may define for private window messages.
    /// </summary>
    public const int WM_USER = 0x400; // WM_USER

    public const int WM_NCCALCSIZE = 0x0083; // 크기변경/클릭 이벤트
    public const int WM_NCHITTEST = 0x84;    // 커서 클릭 이벤트 시 위치 체크
    public const int WM_NCACTIVATE = 0x0086;

    /// <summary>
    /// Window style bits. To change a style, read the current value with GetWindowLong, set or
    /// clear these bits, and write it back with SetWindowLong.
    /// </summary>
    public const int WS_MAXIMIZEBOX = 0x10000;
    public const int WS_MINIMIZEBOX = 0x20000;
    public const int WS_SIZEBOX = 0x40000;

    /// <summary>
    /// These are nCmdShow values for ShowWindow and ShowWindowAsync.
    /// </summary>
    public const int SW_HIDE = 0;
    public const int SW_NORMAL = 1;
    public const int SW_SHOW = 5;
    public const int SW_MINIMIZE = 6;

    /// <summary>
    /// Passing this index to GetWindowLong or SetWindowLong selects the normal window style bits.
    /// </summary>
    public const int GWL_STYLE = -16;
    public const int WS_CAPTION = 0xC00000;
    /// <summary>
    /// Has the same value as WS_SIZEBOX, so either name sets the same bit.
    /// </summary>
    public const int WS_THICKFRAME = 0x40000;
    public const int WS_BORDER = 0x00800000;
    public const int WS_CHILD = 0x40000000;
    public const int WS_DLGFRAME = 0x400000;
    public const int WS_CLIPSIBLINGS = 0x04000000;
    public const int WS_CLIPCHILDREN = 0x02000000;

    public const int GWL_EXSTYLE = -20;
    /// <summary>
    /// A window needs this extended style before SetLayeredWindowAttributes can change its
    /// transparency.
    /// </summary>
    public const int WS_EX_LAYERED = 0x00080000; // 상태 변경을 위한 스타일

    /// <summary>
    /// Tells SetLayeredWindowAttributes to apply bAlpha, where 0 is fully transparent and 255 is
    /// opaque.
    /// </summary>
    public const uint LWA_ALPHA = 0x2;

    [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
    public static extern void ReleaseCapture();

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    /// <summary>
    /// Reads a value from an INI file into retVal, up to size characters. It returns def when the
    /// key is missing, and the return value is the number of characters copied.
    /// </summary>
    [DllImport("kernel32")]
    public static extern int GetPrivateProfileString(String section, String key, String def, StringBuilder retVal, int size, String filePath);

    /// <summary>
    /// Returns the new atom, or 0 on failure.
    /// </summary>
    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    public static extern int GlobalAddAtom(string lpString);

    /// <summary>
    /// Calls enumProc once for each top-level window, stopping early if it returns false.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
    public static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam);

    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
    public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
    public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

    /// <summary>
    /// Returns IntPtr.Zero when no window matches. A null argument matches any class or title.
    /// </summary>
    [DllImport("user32.dll", SetLastError = false)]
    public static extern IntPtr FindWindow([MarshalAs(UnmanagedType.LPStr)] string lpClassName, [MarshalAs(UnmanagedType.LPStr)] string lpWindowName);

    [DllImport("User32.dll")]
    public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

    [DllImport("user32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetForegroundWindow(IntPtr hWnd);

    [DllImport("USER32.DLL")]
    public static extern IntPtr GetForegroundWindow();

    /// <summary>
    /// Posts the show request without waiting for the target window's thread to handle it.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = false)]
    public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

    [DllImport("user32.dll")]
    public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

    [DllImport("user32.dll", SetLastError = true)]
    public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

    [DllImport("user32.dll", CharSet = CharSet.Ansi)]
    public static extern int SetFocus(IntPtr hWnd);

    [DllImport("user32.dll", SetLastError = false)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, [MarshalAs(UnmanagedType.Bool)] bool repaint);

    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, UInt32 dwFlags);

    /// <summary>
    /// Returning true continues the enumeration.
    /// </summary>
    public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

    /// <summary>
    /// 프로세스 핸들 Get
    /// </summary>
    /// <param name="processName"></param>
    /// <returns></returns>
    public static List<KeyValuePair<string, IntPtr>> GetHandles(string processName)
    {
      // Reassigned for each window inside the callback and read only there.
      Process proc = null;
      List<KeyValuePair<string, IntPtr>> handleList = new List<KeyValuePair<string, IntPtr>>();

      // The process name is given without the extension. If no process matches, every window is
      // skipped and the method returns an empty list.
      var processes = Process.GetProcessesByName(processName);

      EnumWindows((hWnd, lParam) =>
      {
        int processId;
        GetWindowThreadProcessId(hWnd, out processId);
        // Searches the matched processes linearly for each window.
        proc = processes.FirstOrDefault(p => p.Id == processId);
        if(proc == null) return true;

        // The class name is read into a 256-character buffer, so longer names are cut to 255
        // characters.
        StringBuilder name = new StringBuilder(256);
        GetClassName(hWnd, name, 256);
        // Duplicates are kept: one process can own several windows with the same class name, and
        // they appear in enumeration order.
        handleList.Add(new KeyValuePair<string, IntPtr>(name.ToString(), hWnd));

        // Always returns true, so every top-level window is examined before EnumWindows returns.
        return true;
      }, IntPtr.Zero);

      // The callback runs synchronously inside EnumWindows, so the list is complete by the time it
      // is returned.
      return handleList;
    }
  }
}
