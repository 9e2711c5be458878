/*
 * Plays the menu scene, index 0: privacy panel, wallet labels, shop panel, promo buttons, the
 * click that starts the run and the scrolling background.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void PrivacyPanelStaysHiddenOnceAccepted()
	{
		Load(0);
		Do("frames 1");
		Assert.True(Find("panel").activeSelf);
		Do("call PrivacyPolicy.Accept");
		// Reloading keeps saved values, so the accepted policy hides the panel.
		Game.Load(0);
		Do("frames 1", "call PrivacyPolicy.Police", "call PrivacyPolicy.Exit");
		Assert.False(Find("panel").activeSelf);
		Assert.Contains("open http://studio.example/privacy-policy.html", output.ToString());
		Assert.True(Engine.quit);
		// Engine.quit is static, so later tests need it cleared.
		Engine.quit = false;
	}

	[Fact]
	public void WalletLabelsShowTheSavedCoinsAndDiamonds()
	{
		Load(0, "Key_Coins 40", "Key_Diamonds 7");
		Do("frames 1");
		Assert.Equal(new[] { "40", "40", "7", "7" }, new[] { "Coin1", "Coin2", "Jems", "Jems2" }.Select(n => Find(n).GetComponent<Text>().text));
	}

	[Fact]
	public void ShopPanelOpensAndClosesStoppingTheBackground()
	{
		Load(0);
		Do("frames 1", "call JuelPanel.AddBtn");
		Assert.Equal((true, false, false, true), (Find("JuelP").activeSelf, Find("MainPanel").activeSelf, Find("Addbutton").activeSelf, BackGroundController.instance.stop));
		Do("call JuelPanel.CloseBtn");
		Assert.Equal((false, true, true, false), (Find("JuelP").activeSelf, Find("MainPanel").activeSelf, Find("Addbutton").activeSelf, BackGroundController.instance.stop));
	}

	[Fact]
	public void OnePromoButtonShowsAndEachAdOpensItsAddress()
	{
		Load(0);
		Do("frames 1", "call MyAds.adfish", "call MyAds.adprado", "call MyAds.adbus", "call MyAds.admissele");
		Assert.Single(Find("MyAds").GetComponent<MyAds>().uibuttons, b => b.gameObject.activeSelf);
		// Each of the four ad calls opens a different store address.
		Assert.Equal(4, Regex.Matches(output.ToString(), @"open https://play\.google\.com/\S+").Select(m => m.Value).Distinct().Count());
	}

	[Fact]
	public void ClickOnTheSwimmingSharkStartsTheRun()
	{
		Load(0);
		// The load requested by the click happens at the end of that click, so scene 1 is loaded
		// at once.
		Do("frames 1", "click swimmingloder");
		Assert.Equal(1, Application.loadedLevel);
		Assert.NotNull(Find("UIManager"));
	}

	[Fact]
	public void BackgroundScrollsLeftEachFrameUnlessStopped()
	{
		Load(0);
		Do("frames 10");
		// 10 frames at 0.05 a frame move x to -0.5.
		Assert.Equal(-0.5, Find("BackGroundController").transform.position.x, 4);
		BackGroundController.instance.stop = true;
		Do("frames 10");
		Assert.Equal(-0.5, Find("BackGroundController").transform.position.x, 4);
	}
}
