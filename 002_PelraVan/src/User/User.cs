// The namespace PelraVan.User, which DebugMenu imports; none of its types is in the tree, and no
// file calls one.
namespace PelraVan.User
{
}
