/*
 * Defines an interop value type holding a line value, orientation, style, color, thickness and a
 * BSTR caption.
 */
using System;
using System.Runtime.InteropServices;

namespace ObvaVel
{
    /// <summary>
    /// With sequential layout and Pack=4, LineValue sits at offset 0, the two shorts at 4 and 6,
    /// LineColor at 8 and LineThickness at 12. Two padding bytes follow, so the LineCaption BSTR
    /// pointer starts at 16.
    /// </summary>
    [Guid("3F0F356D-8BB4-4F01-9975-B0E70CE1478C")]
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct UserLines
    {
        public float LineValue;
        public short LineOrientation;
        public short LineStyle;
        public int LineColor;
        public short LineThickness;
        [MarshalAs(UnmanagedType.BStr)]
        public string LineCaption;
    }
}
