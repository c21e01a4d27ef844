// Stand-in for Unity's rendering and animation components (Renderer, Material, Animator,
// Collider2D): they hold their values; nothing is drawn or animated on screen.
namespace UnityEngine
{
	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
		public int renderQueue { get; set; } = 2000;
	}

	public class Renderer : Component
	{
		Material m_material;
		public bool enabled { get; set; } = true;
		public Material material { get { return m_material ?? (m_material = new Material()); } set { m_material = value; } }
	}

	public struct AnimatorStateInfo
	{
		public float normalizedTime;
	}

	/// <summary>Plays a named state; the clips are art that is not here, so each state lasts one second.</summary>
	public class Animator : Behaviour
	{
		float m_start;
		public float speed { get; set; } = 1f;
		public void Play(string stateName, int layer, float normalizedTime) { m_start = Time.time - normalizedTime; }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { normalizedTime = (Time.time - m_start) * speed }; }
	}

	public class Collider2D : Behaviour { }
}
