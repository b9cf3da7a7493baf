/*
 * Stand-in for the Windows shell's window list (the Shell32 and SHDocVw interop types) that
 * init.openGazoDir walks to find an Explorer window already showing the image folder.
 * This host has no Explorer windows, so the list is empty and the caller starts EXPLORER.EXE
 * (the script stubs/EXPLORER.EXE) instead.
 */
using System.Collections;
using System.Collections.Generic;

namespace SHDocVw
{
    /// <summary>シェルが開いているウィンドウ一つ</summary>
    public interface IWebBrowser2
    {
        string FullName { get; }
        string LocationURL { get; }
        int HWND { get; }
    }

    /// <summary>シェルが開いているウィンドウの一覧</summary>
    public class ShellWindows : IEnumerable
    {
        private readonly List<IWebBrowser2> windows = new List<IWebBrowser2>();

        public IEnumerator GetEnumerator()
        {
            return windows.GetEnumerator();
        }
    }
}

namespace Shell32
{
    public class Shell
    {
        public SHDocVw.ShellWindows Windows()
        {
            return new SHDocVw.ShellWindows();
        }
    }
}
