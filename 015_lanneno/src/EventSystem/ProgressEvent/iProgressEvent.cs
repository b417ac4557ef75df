/*
 * Declares a progress event and OnProgressEvent; the event and its delegate type share the name
 * ProgressEventHandler.
 */
namespace lanneno.EventSystem.ProgressEvent
{
	public delegate void ProgressEventHandler(object Sender, ProgressEventArgs e);

	public interface iProgressEvent
	{
		void OnProgressEvent(ProgressEventArgs e);

		event ProgressEventHandler ProgressEventHandler;
	}
}
