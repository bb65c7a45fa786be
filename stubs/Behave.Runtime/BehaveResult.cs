// Stand-in for the behaviour-tree runtime the trees were compiled against: small working
// replacement written from the trees' own calls.
namespace Behave.Runtime
{
	public enum BehaveResult
	{
		Running,
		Success,
		Failure
	}

	public delegate BehaveResult TickForward(Tree sender);

	public delegate void ResetForward(Tree sender);

	/// <summary> Generic handlers a tree falls back to when an action has no forward. </summary>
	public interface IAgent
	{
		BehaveResult Tick(Tree sender);

		void Reset(Tree sender);
	}

	/// <summary> Float slots by id, shared by a tree and the sub-trees it ticks. </summary>
	public interface ICollection
	{
		float Get(int id);

		bool Set(int id, float value);
	}
}
