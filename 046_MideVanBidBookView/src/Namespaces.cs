// Program.cs and Utility.cs import DevExpress.LookAndFeel but use none of its types; the
// DevExpress stand-in has nothing in that namespace, so it is declared here (empty).
namespace DevExpress.LookAndFeel
{
}
