// Program.cs imports DevExpress.Utils but uses none of its types; the DevExpress stand-in has
// nothing in that namespace, so it is declared here (empty) for the using directive.
namespace DevExpress.Utils
{
}
