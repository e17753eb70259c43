// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode (DevExpress.XtraTreeList): a node of the
// TreeList control, named as a parameter type by part 050's importer.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
    }
}
