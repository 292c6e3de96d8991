namespace VALNEVIK.Huxley.UI.API.Shared
	{
	/// <summary>
	/// SingleJob needs a unique identifier to find the job.
	/// </summary>
	public enum JobSearchTypes
		{
		/// <summary>
		/// All jobs
		/// </summary>
		AllJobs       = 0,

		/// <summary>
		/// A single job, unique identifier specified
		/// </summary>
		SingleJob     = 1
		}
	}
