/*
 * Sets up multiplayer networking on this object: the Initialize coroutine adds a MultiPlayManager
 * and a PhotonView, configures the view, and makes it observe the manager. The two properties
 * return null until Initialize has run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace PelraVan
{
    public class SatMultiPlayManager : Singleton<SatMultiPlayManager>
    {
        private MultiPlayManager multiPlayManager;
        private PhotonView photonView;

        public SatMultiPlayManager()
        {
        }

        public MultiPlayManager MultiPlayManager
        {
            get { return multiPlayManager; }
        }

        public PhotonView PhotonView
        {
            get { return photonView; }
        }

        public IEnumerator Initialize()
        {
            // Stops without adding components when ExistInstance is false.
            if (!SatMultiPlayManager.ExistInstance)
                yield break;
            this.multiPlayManager = this.gameObject.AddComponent<MultiPlayManager>();
            this.photonView = this.gameObject.AddComponent<PhotonView>();
            this.photonView.ownershipTransfer = OwnershipOption.Fixed;
            // The view ID is set to a fixed value rather than allocated, so every peer running
            // this code gives this view the same ID.
            this.photonView.viewID = 1;
            this.photonView.synchronization = ViewSynchronization.UnreliableOnChange;
            this.photonView.onSerializeTransformOption = OnSerializeTransform.PositionAndRotation;
            // Replacing the list leaves the manager as the view's only observed component.
            SatMultiPlayManager.Instance.PhotonView.ObservedComponents = new List<Component>();
            SatMultiPlayManager.Instance.PhotonView.ObservedComponents.Add(multiPlayManager);
            // Yields once, so the coroutine ends on the next frame.
            yield return null;
        }
    }
}
