/*
 * Keeps an object's height at zero while its parent is at or above zero, and fades its material's
 * alpha over time. Awake caches the renderer's material and starting color. show and hide set a
 * target alpha and a duration. LateUpdate pins the height, then calls fadeUpdate to step alpha
 * toward the target. Awake must run before show, hide or color are used.
 */
using UnityEngine;

namespace PelraVan
{
    public class shadow : MonoBehaviour
    {
        [SerializeField]
        private Renderer m_renderer;
        [SerializeField]
        private Material m_material;
        // Use this for initialization
        void Awake()
        {
            if (m_renderer == null)
            {
                // If no renderer was assigned in the inspector, the one on this same object is
                // used.
                m_renderer = GetComponent<Renderer>();
            }

            Animator animator = GetComponent<Animator>();
            if(animator)
            {
                animator.enabled = false;
            }

            m_material = m_renderer.material;
            // This must come after the material is cached; show fades back to this starting alpha.
            m_baseColor = color;
        }

        // Update is called once per frame
        void LateUpdate()
        {
            Vector3 position = transform.position;
            if (transform.parent != null)
            {
                // The object is flattened to y = 0 only while the parent is at or above zero;
                // below that it keeps its own height.
                if (transform.parent.position.y >= 0.0f)
                {
                    position.y = 0.0f;
                }
            }
            transform.position = position;

            fadeUpdate();
        }

        public float speed
        {
            get
            {
                if (GetComponent<Animator>())
                {
                    return GetComponent<Animator>().speed;
                }
                // Without an Animator, speed reads as 1 and writes to it are ignored.
                return 1.0f;
            }
            set
            {
                if (GetComponent<Animator>())
                {
                    GetComponent<Animator>().speed = value;
                }
            }
        }
        public Color color
        {
            get
            {
                return m_material.color;
            }

            set
            {
                m_material.color = value;
            }
        }

        private Color m_baseColor;
        private float m_time;
        private float m_targetAlpha;
        public void show(float time = 0.5f)
        {
            m_renderer.enabled = true;
            m_targetAlpha = m_baseColor.a;

            m_time = time;
            if(time == 0.0f)
            {
                Color c = color;
                c.a = m_targetAlpha;
                color = c;
            }

        }
        public void hide(float time = 0.5f)
        {
            m_targetAlpha = 0.0f;
            m_time = time;

            if (time == 0.0f)
            {
                Color c = color;
                c.a = m_targetAlpha;
                color = c;

                // Only an instant hide turns the renderer off; a timed hide leaves it enabled at
                // alpha zero.
                m_renderer.enabled = false;
            }
        }

        void fadeUpdate()
        {
            if(m_time > 0.0f)
            {
                float remain = m_time - Time.deltaTime;
                // On the last frame the alpha snaps to the exact target, so it cannot overshoot.
                if(remain <= 0.0f)
                {
                    m_time = 0.0f;

                    Color c = color;
                    c.a = m_targetAlpha;
                    color = c;
                }
                else
                {
                    Color color = this.color;
                    // The step is the remaining alpha gap divided by the remaining time, so the
                    // fade is linear: going from 0.8 to 0 over 0.5s with 0.1s frames gives -1.6
                    // per second, so alpha becomes 0.64, and then -0.64/0.4 is again -1.6.
                    float delta = (m_targetAlpha - this.color.a) / m_time;
                    color.a += delta * Time.deltaTime;
                    this.color = color;

                    m_time = remain;
                }
            }
        }
    }
}
