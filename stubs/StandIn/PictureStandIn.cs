using System;
using System.Runtime.InteropServices;
using stdole;

namespace StandIn;

/// <summary>
/// Stand-in for OLE's picture object (stdole.StdPicture), not part of the library: an empty picture.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class PictureStandIn : StdPicture
{
    public int Handle => 0;

    public int hPal { get; set; }

    public short Type => 0;

    public int Width => 0;

    public int Height => 0;

    public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
    {
    }
}
