// Stand-in for the host application's ribbon tab (part of its ribbon framework, which is not in
// this repository). The library only passes tabs through IRibbonContainer and calls no member of
// them, so this plain class is all it needs in order to build.
namespace Welbetor.IA.iPCS.Platform.View.CWF.Ribbon
{
    public class Tab
    {
    }
}
