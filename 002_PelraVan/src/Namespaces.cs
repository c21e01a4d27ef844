// Namespaces the files name in their usings that hold no class of their own yet.
namespace MasterData { }
namespace GameDefine { }
namespace PelraVan.Bundle { }
namespace UI.TabPane { }
namespace UI.Library { }
namespace PelraVan.Scheme { }
namespace PelraVan.GUI.Common.PlayerRank { }
namespace PelraVan.GUI.CommonList { }
namespace Photon { }
