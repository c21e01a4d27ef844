/*
 * Keeps a particle system's material render queue equal to the starting render queue of a UIPanel
 * on the same object. Awake caches both components and turns updating on. While IsUpdate is true,
 * LateUpdate refreshes the panel and copies its queue onto the particle material every frame.
 */
using UnityEngine;

namespace PelraVan.GUI
{
    public class MatchRenderQueue : MonoBehaviour
    {
        UIPanel panel;
        ParticleSystem particleSystem;
        bool isUpdate = false;
        public bool IsUpdate { get {return this.isUpdate; } set { this.isUpdate = value; } }

        void Awake()
        {
            if (this.gameObject.GetComponent<UIPanel>() != null)
            {
                panel = this.gameObject.GetComponent<UIPanel>();
            }
            if (this.gameObject.GetComponent<ParticleSystem>() != null)
            {
                particleSystem = this.gameObject.GetComponent<ParticleSystem>();
            }
            
            // Starts on; Combo switches it off in its Start and back on only for Deluxe effects.
            this.isUpdate = true;
        }

        void LateUpdate()
        {
            if (!isUpdate)
            {
                return;
            }
            SetRenderQueue();
        }

        void OnDestroy()
        {
            panel = null;
            particleSystem = null;
        }

        private void SetRenderQueue()
        {
            // Both components must be on this same object; if either is missing, nothing is done.
            if (panel == null)
            {
                return;
            }
            if (particleSystem == null)
            {
                return;
            }
            panel.Refresh();

            int queue = particleSystem.gameObject.GetComponent<Renderer>().material.renderQueue;
            // The material is written only when the two queues differ.
            if (queue != panel.startingRenderQueue)
            {
                particleSystem.gameObject.GetComponent<Renderer>().material.renderQueue = panel.startingRenderQueue;
            }
        }
    }
}
