using UnityEngine;

namespace PelraVan
{
}
