/*
 * Declares the COM-visible option sets that the graph and curve types in this namespace take as
 * arguments. Each enum carries a fixed Guid so that its identity stays stable across the COM
 * boundary, and the order of its members sets the integers passed.
 */
namespace ObvaVel
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6C83745A-21A6-4071-B71E-5BF616EA0761")]
    public enum E_Axis
    {
        X_Axis,
        Y_Axis,
        XY_Scatter,
    }

    [Guid("EE9EEFC8-1FE4-43FC-AA62-7709A41A66D1")]
    public enum E_LegendStyle
    {
        LineAboveText,
        LineLeftOfText,
    }

    [Guid("89585487-B7DA-407B-8577-48A35D11AB1D")]
    public enum E_LineStyle
    {
        StyleSolid,
        StyleDash,
        StyleDot,
        StyleDashDot,
        StyleDashDotDot,
    }

    [Guid("B1256408-4A37-44AA-A7BC-B4EB5AD1D765")]
    public enum E_ObjectType
    {
        objText,
        objLine,
        objShape,
    }

    [Guid("ACAA77BF-47B2-4C63-985E-8F5244D83B71")]
    public enum E_Shape
    {
        ShapeRectangle,
        ShapeCircle,
        ShapeDiamond,
        ShapeTriangle,
        ShapeStar,
        /// <summary>
        /// ShapeLine is pinned to 10, so ShapePointer becomes 11 and values 5 through 9 are unused.
        /// Inserting a member above ShapeStar would shift the earlier shapes but not these two.
        /// </summary>
        ShapeLine = 10,
        ShapePointer,
    }

    [Guid("13FB1FF7-8F3C-4698-9803-0A4856054415")]
    public enum E_Symbol
    {
        /// <summary>
        /// Values are implicit from 0, so sNoSymbol is 0 and sSolidTriangle is 9. Reordering
        /// members changes the numbers that AddCurveStyle sends as PtSymbol.
        /// </summary>
        sNoSymbol,
        ssquare,
        scircle,
        sTriangle,
        sDiamond,
        sCross,
        sX,
        sSolidSquare,
        ssolidcircle,
        sSolidTriangle,
    }

    [Guid("2E236FC2-8B7E-4D44-A607-9FD4961CFAA4")]
    public enum E_TextAlignment
    {
        AlignLeft,
        AlignRight,
        AlignCenter,
    }
}
