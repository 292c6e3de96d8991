/*
 * Numbers the causes of UI-layer exceptions as int values, with Ok at 0 and failure codes counting
 * up by one from 0x01 to 0x19. Because the underlying type is int, a code can be cast to int and
 * back. The gaps-free run gives 25 failure codes, grouped loosely by the names into save,
 * validation, mapping, context and container problems.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
	{
	public enum UIExceptionCode : int
		{
		// 00xx - Misc exceptions
		Ok                                                                    = 0x00,
		/// <summary>
		/// C# accepts two names with the same value, so reusing a number here would make converting
		/// an int back to a name ambiguous; the next unused value is 0x1A.
		/// </summary>
		DataNoLongerValid                                                     = 0x01,
		SecondarySaveFailed                                                   = 0x02,
		SaveCancelledDueToWarningPrompt                                       = 0x03,
		ValidationException                                                   = 0x04,
		ElectronicReportingSpecNotAvailable                                   = 0x05,
		TellMeAboutParseError                                                 = 0x06,
		InvalidControllerInitialisationParameters                             = 0x07,
		/// <summary>
		/// Codes 0x08 to 0x0C concern mappings and definitions of models, controllers, view types
		/// and contexts for containers.
		/// </summary>
		DuplicateModelMapping                                                 = 0x08,
		DuplicateControllerForContainerMapping                                = 0x09,
		DuplicateUIViewTypeForContainerMapping                                = 0x0A,
		NoControllersDefinedForContainer                                      = 0x0B,
		NoContextDefinedForViewType                                           = 0x0C,
		DeleteCancelledDueToWarnings                                          = 0x0D,
		CouldNotCreateAnInstanceOfAService                                    = 0x0E,
		DuplicateValueInserted                                                = 0x0F,
		UnknownContext                                                        = 0x10,
		CantCreateContext                                                     = 0x11,
		ProcessOfContainerHasNotBeenInitiated                                 = 0x12,
		UnableToCreateNewInstanceOfContainerObject                            = 0x13,
		InvalidCustomerReimburseSummaryId                                     = 0x14,
		InvalidInitialisationNoPresenterAvailable                             = 0x15,
		DeletingServiceIsNotAvaliable                                         = 0x16,
		/// <summary>
		/// Codes 0x17 to 0x19 continue the same sequence; only their spacing differs.
		/// </summary>
		InvalidUIState																												= 0x17,
		MissingSessionStore																										= 0x18,
		MissingContext                                              					= 0x19
		}
	}
