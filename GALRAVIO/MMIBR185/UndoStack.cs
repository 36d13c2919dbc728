/*
 * A plain pair of a public type string and an untyped argument object.
 */
namespace GALRAVIO.MMIBR185
{
	public class UndoStack
	{
		public string Type;
		public object Arg;
	}
}
