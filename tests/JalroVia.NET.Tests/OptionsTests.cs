/*
 * Checks that option types clamp or refuse out-of-range values and raise their changed events only
 * when a value actually differs. Angle is held in 0..360, opacity in 0..1, and negative margins
 * become zero. Background URLs must be absolute http or https; any other value throws
 * UriFormatException and leaves the previous value in place.
 */
using System;
using System.Collections.Generic;
using Xunit;


namespace DordeFen.Tests
{
	public class OptionsTests
	{
		[Fact]
		public void ImageOptionsHoldsAngleAndOpacityInRangeAndRaisesAngleChangedOnlyOnChange()
		{
			ImageOptions options = new ImageOptions();
			int raised = 0;
			options.AngleChanged += (sender, e) => raised++;

			options.Angle = 90;
			// Assigning the same angle again must not raise AngleChanged, so the count stays at 1.
			options.Angle = 90;
			Assert.Equal(1, raised);

			// -1 is expected to clamp to 0, and 361 to 360.
			options.Angle = -1;
			Assert.Equal(0, options.Angle);
			options.Angle = 361;
			Assert.Equal(360, options.Angle);

			options.Opacity = -0.5f;
			Assert.Equal(0f, options.Opacity);
			options.Opacity = 1.5f;
			Assert.Equal(1f, options.Opacity);
		}

		[Fact]
		public void BackgroundOptionsKeepsHttpAndHttpsUrlsAndRefusesOthers()
		{
			// Only two URLs are given, so URL3 is expected to be string.Empty.
			BackgroundOptions background = new BackgroundOptions("https://example.com/first.png", "http://example.com/rest.png");
			Assert.Equal("https://example.com/first.png", background.URL1);
			Assert.Equal("http://example.com/rest.png", background.URL2);
			Assert.Equal(string.Empty, background.URL3);

			// An ftp scheme and a relative path are both refused, and the asserts below confirm
			// the earlier values survive.
			Assert.Throws<UriFormatException>(() => background.URL1 = "ftp://example.com/first.png");
			Assert.Throws<UriFormatException>(() => background.URL2 = "images/rest.png");
			Assert.Equal("https://example.com/first.png", background.URL1);
			Assert.Equal("http://example.com/rest.png", background.URL2);

			int raised = 0;
			background.URL1Changed += (sender, e) => raised++;
			background.URL1 = "https://example.com/other.png";
			Assert.Equal(1, raised);
		}

		[Fact]
		public void MarginsTurnNegativeToZeroAndRaiseChangedOnlyOnChange()
		{
			// A Left of -5 is expected to become 0.
			Margins margins = new Margins(-5f, 10f, 0f, 0f);
			Assert.Equal(0f, margins.Left);
			Assert.Equal(10f, margins.Top);

			int raised = 0;
			margins.TopChanged += (sender, e) => raised++;
			margins.Top = 20f;
			margins.Top = 20f;
			Assert.Equal(1, raised);
		}

		[Fact]
		public void CredentialsRaiseChangedEventsWhenValuesChange()
		{
			Credentials credentials = new Credentials("jane", "secret");
			List<string> raised = new List<string>();
			credentials.UsernameChanged += (sender, e) => raised.Add("Username");
			credentials.PasswordChanged += (sender, e) => raised.Add("Password");

			credentials.Username = "john";
			// Repeating "john" raises nothing, so the list ends with one Username entry and one
			// Password entry.
			credentials.Username = "john";
			credentials.Password = "other";
			Assert.Equal(new[] { "Username", "Password" }, raised);
		}

		[Fact]
		public void DownloadCompletedEventArgsRefusesNullData()
		{
			// A null data argument is expected to throw ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new DownloadCompletedEventArgs(null, "page.pdf"));
		}
	}
}
