namespace ObvaVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces. Each carries the GUID of its default interface and names the coclass
    /// that `new` creates, so a caller writes new GraphCtl() and gets a GraphCtlClass.
    /// </summary>
    [ComImport, Guid("DBED5DA9-1911-443E-91FC-2B9D921B6385"), CoClass(typeof(GraphCtlClass))]
    public interface GraphCtl : _GraphCtl, __GraphCtl_Event
    {
    }

    [ComImport, Guid("9524CB8A-DC10-43DA-829C-2A120B53D406"), CoClass(typeof(BarGraphClass))]
    public interface BarGraph : _BarGraph, __BarGraph_Event
    {
    }

    [ComImport, Guid("EA52151D-0FA0-48AD-AC11-6AD087ECA438"), CoClass(typeof(LineLegendClass))]
    public interface LineLegend : _LineLegend, __LineLegend_Event
    {
    }

    [ComImport, Guid("E1453D32-4C60-4A9B-8557-4544292599B0"), CoClass(typeof(CurveClassClass))]
    public interface CurveClass : _CurveClass
    {
    }

    [ComImport, Guid("639B3C25-7286-4194-BA75-E6E75ECF303E"), CoClass(typeof(CurveCollectionClass))]
    public interface CurveCollection : _CurveCollection
    {
    }

    [ComImport, Guid("0418ED21-2119-4AC4-932F-E8BA659629FF"), CoClass(typeof(ShadingClassClass))]
    public interface ShadingClass : _ShadingClass
    {
    }

    [ComImport, Guid("7C6B001E-CB89-443D-9FBA-AB32D35F9FB7"), CoClass(typeof(ShadingCollectionClass))]
    public interface ShadingCollection : _ShadingCollection
    {
    }

    [ComImport, Guid("7EC998A8-57EB-4315-9867-AC5D5EF5CE04"), CoClass(typeof(GraphMarkupClassClass))]
    public interface GraphMarkupClass : _GraphMarkupClass
    {
    }

    [ComImport, Guid("CBBCFA78-51C5-4C71-9FA4-EAD4C892136B"), CoClass(typeof(MarkupCollectionClass))]
    public interface MarkupCollection : _MarkupCollection
    {
    }

    [ComImport, Guid("C678D7C1-DA9D-4300-8A19-A765745B9FCF"), CoClass(typeof(GraphDataClassClass))]
    public interface GraphDataClass : _GraphDataClass
    {
    }

    [ComImport, Guid("08565C1D-DF47-45CF-B46A-A1C3BFEB733D"), CoClass(typeof(LegendOrderListClass))]
    public interface LegendOrderList : _LegendOrderList
    {
    }

    [ComImport, Guid("F93AAE72-9843-4118-A0EA-83E4D566E66B"), CoClass(typeof(LegendOrderClassClass))]
    public interface LegendOrderClass : _LegendOrderClass
    {
    }

    [ComImport, Guid("AEFFE397-9A5D-4F98-A03B-B6F94D39103D"), CoClass(typeof(LegendSymbolCollectionClass))]
    public interface LegendSymbolCollection : _LegendSymbolCollection
    {
    }

    [ComImport, Guid("8EFC5D1C-ADE5-41B4-A2CA-F4AF765D3ED0"), CoClass(typeof(IGraphObjectClass))]
    public interface IGraphObject : _IGraphObject
    {
    }

    /// <summary>
    /// A symbol of the line legend, returned by LegendSymbolCollection.Add and taken by AddSymbol.
    /// Its default interface is not declared here and no member of it is called.
    /// </summary>
    public interface LegendSymbol
    {
    }

    /// <summary>
    /// A point symbol of the line graph, returned by get_Symbol. Its default interface is not
    /// declared here and no member of it is called.
    /// </summary>
    public interface Symbol
    {
    }
}
