/*
 * Checks the splash timing: at 1 s the logo shows with a personalised welcome, by 3 s the menu
 * shows, by 5 s the text shows, and the main screen loads only after that.
 */
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void SplashShowsLogoThenMenuThenTextAndLoadsTheMainScreen ()
		{
			using (var play = new Play ()) {
				play.Do ("wait 1");
				Assert.True (Play.Find ("logo").activeSelf);
				Assert.Null (Play.Find ("menu"));
				Assert.StartsWith ("Welcome ", Play.Get<Text> ("username").text);
				// The name shown must be filled in, not left as the plain default.
				Assert.NotEqual ("Welcome user", Play.Get<Text> ("username").text);
				play.Do ("wait 2");
				Assert.Null (Play.Find ("logo"));
				Assert.NotNull (Play.Find ("menu"));
				Assert.Null (Play.Find ("Text"));
				play.Do ("wait 2");
				Assert.NotNull (Play.Find ("Text"));
				Assert.DoesNotContain ("[scene] mainScreen", play.Output);
				play.Do ("wait 2");
				Assert.Contains ("[scene] mainScreen", play.Output);
			}
		}
	}
}
