/*
 * Numbers the import assistant's screens 1 to 4, so no screen has the enum's default value of 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums.MPS.ImportAssist
	{
	public enum ImportAssistScreenType
		{
		Selectfile = 1,
		ImportReady = 2,
		ImportComplete = 3,
		TooManyErrors = 4
		}

	}
