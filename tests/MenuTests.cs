/*
 * Drives the menu scene with tap, key and wait commands and checks active cameras, the loaded
 * level, drawn GUI content and the engine log. Each test starts on a fresh menu with no saved
 * progress, so every tap coordinate assumes that starting screen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The menu (menuscript, kilitayari): the first screen's buttons lie at x 760 to 1120; 41 and 43 at y 610.</summary>
public class MenuTests : Play
{
	const string Store = "OpenURL market://details?id=com.example.asphaltparking";

	[Fact]
	public void Tapping_41_shows_the_second_screen_and_43_goes_back()
	{
		// One point serves as 41 on the first screen and 43 on the second, so tapping it twice
		// returns.
		Run("tap 940 610");
		Assert.Equal("kamera2", Cameras());
		Run("tap 940 610");
		Assert.Equal("kamera1", Cameras());
	}

	[Fact]
	public void A_level_button_loads_its_scene()
	{
		Run("tap 940 610", "tap 815 400");
		Assert.Equal("1", Application.loadedLevelName);
	}

	[Fact]
	public void Store_buttons_open_the_store_page()
	{
		Run("tap 940 470", "tap 940 330", "tap 940 190");
		Assert.Equal(new[] { Store, Store, Store }, Engine.log.Where(l => l.StartsWith("OpenURL")));
	}

	[Fact]
	public void Escape_quits_from_the_first_screen_only()
	{
		// The second Run taps 43 back to the first screen before pressing escape.
		Run("tap 940 610", "key escape");
		Assert.False(Engine.quit);
		Run("tap 940 610", "key escape");
		Assert.True(Engine.quit);
		Assert.Contains("Quit", Engine.log);
	}

	[Fact]
	public void The_ad_opens_the_store_search_or_closes()
	{
		Run("wait 1");
		Assert.True(Drawn("reklam"));
		Run("tap 1220 60");
		Assert.False(Drawn("reklam") || Drawn("carpi"));
		Assert.DoesNotContain(Engine.log, l => l.StartsWith("OpenURL"));

		// Reloads the menu to bring back the ad closed above.
		Load("Menu");
		Run("tap 300 300");
		Assert.Equal("OpenURL market://search?q=\"example%20studio\"", Engine.log.Last());
		Assert.False(Drawn("reklam"));
	}

	[Fact]
	public void A_level_stays_locked_until_progress_reaches_it()
	{
		// Without progress this button tries scene k2, absent from the build, so Menu stays
		// loaded.
		Run("tap 940 610", "tap 935 400");
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Contains("Level 'k2' couldn't be loaded because it is not in the build", Engine.log);

		PreviewLabs.PlayerPrefs.SetInt("kacacik", 3);
		PreviewLabs.PlayerPrefs.Flush();
		Load("Menu");
		Run("tap 940 610", "tap 1055 400");
		Assert.Equal("3", Application.loadedLevelName);
	}

	[Fact]
	public void A_held_touch_acts_once()
	{
		// A touch held for five frames switches screens once, never flipping back.
		Run("down 1 940 610");
		for (int frame = 0; frame < 5; frame++)
		{
			Run("wait 1");
			Assert.Equal("kamera2", Cameras());
		}
	}
}
