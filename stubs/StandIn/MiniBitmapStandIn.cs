using System.Runtime.InteropServices;
using MSAPC;
using stdole;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's mini bitmap, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class MiniBitmapStandIn : MiniBitmap
{
    readonly MiniBitmapsStandIn bitmaps;

    public MiniBitmapStandIn()
    {
    }

    internal MiniBitmapStandIn(MiniBitmapsStandIn bitmaps, string className, StdPicture picture, uint backColor)
    {
        this.bitmaps = bitmaps;
        ClassName = className;
        Picture = picture;
        BackColor = backColor;
    }

    public string ClassName { get; }

    public StdPicture Picture { get; }

    public uint BackColor { get; }

    public void Delete()
    {
        bitmaps?.Remove(this);
        Engine.Log($"MiniBitmap.Delete({ClassName})");
    }
}
