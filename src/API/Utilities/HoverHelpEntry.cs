namespace VALNEVIK.Huxley.UI.API.Utilities
{
	/// <summary>
	/// One field's hover help. HelpTitle and HelpText are the values currently shown; the Original
	/// and Alternate pairs are set only when the XML has alternate wording.
	/// </summary>
	public class HoverHelpEntry
	{

        #region Public Properties

        public HoverHelpEntry(string formId, string fieldId, string countryTag, string editionTag)
		{
			FormId = formId;
			FieldId = fieldId;
			CountryTag = countryTag;
			EditionTag = editionTag;
			
			// Starts empty rather than null, so an entry built elsewhere has a displayable title.
			HelpTitle = string.Empty;
		}

		
        
        public string AccessibilityText { get; set; }

        public string FormId
		{
			get;
			set;
		}

		public string FieldId
		{
			get;
			set;
		}

		public string CountryTag
		{
			get;
			set;
		}

		public string EditionTag
		{
			get;
			set;
		}

		public string HelpTitle
		{
			get;
			set;
		}

		public string OriginalHelpTitle
		{
			get;
			set;
		}

		public string AlternateHelpTitle
		{
			get;
			set;
		}

		public string[] HelpText
		{
			get;
			set;
		}

		public string[] OriginalHelpText
		{
			get;
			set;
		}

		public string[] AlternateHelpText
		{
			get;
			set;
		}

		#endregion Public Properties
	}
}
