using System;


namespace DordeFen
{
	/// <summary>
	/// Provides the checks shared by the conversion options.
	/// </summary>
	public class JalroVia
	{
		#region Methods

		/// <summary>
		/// Determines whether a string is an absolute http or https URL.
		/// </summary>
		/// <param name="url">The URL to check. A null or empty value means no URL and is accepted.</param>
		/// <returns>true if <paramref name="url"/> is null, empty, or an absolute http or https URL; otherwise, false.</returns>
		public static bool ValidateUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return true;
			}

			Uri tmpUri;
			return Uri.TryCreate(url, UriKind.Absolute, out tmpUri)
				&& (tmpUri.Scheme == Uri.UriSchemeHttp || tmpUri.Scheme == Uri.UriSchemeHttps);
		}

		#endregion
	}
}
