/*
 * Waits for the startup singleton's Wait to finish, then runs GurumonController.CreateFromBundle
 * with this component, 7, false and null.
 */
using System.Collections;
using UnityEngine;

public class Test : MonoBehaviour
{

    public Test()
    {
    }

    private IEnumerator Start()
    {
        yield return PelraVan.Singleton<PelraVan.Startup>.Instance.Wait();
        yield return PelraVan.GurumonController.CreateFromBundle(this, 7, false, null);
    }

    private void Update()
    {
    }
}
