/*
 * Defines something that can be started, stopped and asked whether it is running.
 */
namespace jp.fenvedex.historie
{
	public interface Service
	{
		bool isRunning();

		void start();

		void stop();
	}
}
