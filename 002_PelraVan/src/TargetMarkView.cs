/*
 * Shows a marker that tracks a target transform. `Show` stores the target, places the marker,
 * activates it, plays its in-animation and sound `SE_306`. While a target is set, `Update`
 * repositions it every frame. `Hide` clears the target, plays `SE_307` and deactivates the object
 * once the out-animation ends. Player tags are child objects, one slot per player unit index minus
 * one, and their active count decides whether the battle code hides the marker.
 */
using PelraVan.Animation;
using UnityEngine;

namespace PelraVan
{
    public class TargetMarkView : MonoBehaviour
    {
        [SerializeField]
        private TweenInOutAnimation _animation = null;

        [SerializeField]
        private GameObject[] playerTags = null;

        private Transform targetTransform;

        public bool IsTargetting
        {
            get
            {
                return targetTransform != null;
            }
        }

        /// <summary>
        /// `callback` is handed to the in-animation.
        /// </summary>
        public void Show(Transform targetTransform, EventDelegate.Callback callback = null)
        {
            this.targetTransform = targetTransform;
            UpdatePosition();
            gameObject.SetActive(true);
            _animation.StartAnimation(callback);

            SOUND.PlaySE(SOUND.SE.SE_306);
        }

        public void Hide()
        {
            targetTransform = null;

            _animation.StopAnimation(() => gameObject.SetActive(false));

            SOUND.PlaySE(SOUND.SE.SE_307);
        }

        public void AddPlayerTag(PelraVan.Battle.UnitIndex unit_index)
        {
            // Unit index 1 maps to slot 0, so an index beyond the tag array throws.
            int index = (int)unit_index - 1;

            playerTags[index].SetActive(true);
        }

        public void RemovePlayerTag(PelraVan.Battle.UnitIndex unit_index)
        {
            int index = (int)unit_index - 1;

            playerTags[index].SetActive(false);
        }

        public void ClearPlayerTag()
        {
            for (int i = 0; i < playerTags.Length; i++)
            {
                playerTags[i].SetActive(false);
            }
        }

        public int GetPlayerTagCount()
        {
            int count = 0;

            for (int i = 0; i < playerTags.Length; i++)
            {
                if (playerTags[i].activeSelf)
                {
                    count++;
                }
            }

            return count;
        }

        void Update()
        {
            if (IsTargetting)
            {
                UpdatePosition();
            }
        }

        /// <summary>
        /// A target must be set, and it runs only from `Show` or while `IsTargetting` is true.
        /// </summary>
        private void UpdatePosition()
        {
            transform.localPosition = targetTransform.GetNGUIPosition();
        }
    }
}
