// Namespaces the files name in their usings that hold no class of their own yet.
namespace MasterData { }
namespace GameDefine { }
namespace PelraVan.Bundle { }
namespace PelraVan.GUI.Team.Common { }
