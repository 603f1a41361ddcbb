// Stand-ins for the Unity IAP namespaces that the menu scripts import and do not use: empty.
namespace UnityEngine.Purchasing
{
}

namespace Stores
{
}
