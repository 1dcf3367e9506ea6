/*
 * Holds one shared string constant, the file name "log.xml".
 */
namespace RadRibbonBarPrism.Infrastructure
{
	public class Constants
	{
		/// <summary>
		/// As a const, this value is copied into each assembly that references it.
		/// </summary>
		public const string LogOutputName = "log.xml";
    }
}
