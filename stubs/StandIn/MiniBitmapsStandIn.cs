using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MSAPC;
using stdole;

namespace StandIn;

/// <summary>
/// Stand-in for the engine's mini bitmaps, not part of the library.
/// </summary>
[ComVisible(true)]
[ClassInterface(ClassInterfaceType.None)]
public class MiniBitmapsStandIn : MiniBitmaps
{
    readonly List<MiniBitmapStandIn> bitmaps = new();

    public IEnumerator GetEnumerator() => bitmaps.GetEnumerator();

    public MiniBitmap Add(string ClassName, StdPicture MiniBitmap, uint BackColor)
    {
        if (MiniBitmap == null) throw Engine.Error(AxError.APC_E_INVALID_PICTURE);
        var bitmap = new MiniBitmapStandIn(this, ClassName, MiniBitmap, BackColor);
        bitmaps.Add(bitmap);
        return bitmap;
    }

    internal void Remove(MiniBitmapStandIn bitmap) => bitmaps.Remove(bitmap);
}
