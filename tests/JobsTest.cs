/*
 * Drives the three scripts against stubbed engine statics and checks the promotion's layout, tap
 * and close button, the store button's hit test, and the hitch's icon and joint. The constructor
 * resets the shared statics and captures the console, so each test sees only what its own OpenURL
 * calls print. The helpers fill every field before Start.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests run one after another: the engine's statics are shared.
public class JobsTest
{
	/// <summary>
	/// Collects what OpenURL prints, compared as an exact string that stays empty when no store
	/// page may open.
	/// </summary>
	StringWriter output = new StringWriter();

	public JobsTest()
	{
		Screen.width = 1080;
		Screen.height = 1920;
		Application.platform = RuntimePlatform.Android;
		Input.touches = new Touch[0];
		GUI.click = null;
		// PlayerPrefs is not reset, so a test that relies on a stored key sets that key itself.
		Console.SetOut(output);
	}

	static tanitim Promotion()
	{
		tanitim promotion = new tanitim();
		promotion.tanitimTexture = new GUITexture();
		promotion.dokunTexture = new GUITexture();
		promotion.elemanlar = new GameObject();
		promotion.btnTexture = new Texture();
		promotion.Start();
		return promotion;
	}

	static void TouchAt(float x, float y, TouchPhase phase)
	{
		Input.touches = new[] { new Touch { position = new Vector2(x, y), phase = phase } };
	}

	[Fact]
	public void PromotionIsLaidOutAtStart()
	{
		tanitim promotion = Promotion();
		Rect shown = promotion.tanitimTexture.pixelInset;
		Rect tapArea = promotion.dokunTexture.pixelInset;
		// 960 wide at x 60 leaves 60 pixels on each side of 1080, compared within 0.01 so float
		// rounding cannot fail it.
		Assert.Equal(new[] { 60f, 150f, 960f, 1600f }, new[] { shown.x, shown.y, shown.width, shown.height }, (a, b) => Math.Abs(a - b) < 0.01f);
		// The tap area's width is 1080 minus 1080 / 11.5 (about 93.9), so about 986.1.
		Assert.Equal(new[] { 0.5f, 0.5f, 1080 - 1080 / 11.5f, 1920f }, new[] { tapArea.x, tapArea.y, tapArea.width, tapArea.height });
		Assert.False(promotion.elemanlar.active);
	}

	[Fact]
	public void TapOnPromotionOpensItsStorePageOnce()
	{
		tanitim promotion = Promotion();
		// Three touches that must open nothing: a Moved one, a Began one on LinuxPlayer, and one
		// on Android with the key at 0.
		TouchAt(540, 960, TouchPhase.Moved);
		promotion.Update();
		TouchAt(540, 960, TouchPhase.Began);
		Application.platform = RuntimePlatform.LinuxPlayer;
		promotion.Update();
		Application.platform = RuntimePlatform.Android;
		PlayerPrefs.SetInt("rtrtr42", 0);
		promotion.Update();
		Assert.Equal("", output.ToString());
		Assert.True(promotion.tanitimTexture.active);

		// With the key at 1, the tap opens the page, but the second Update must not open it again,
		// so the output holds a single line.
		PlayerPrefs.SetInt("rtrtr42", 1);
		promotion.Update();
		promotion.Update();
		Assert.Equal("market://details?id=com.example.promogameone" + Environment.NewLine, output.ToString());
		Assert.False(promotion.tanitimTexture.active);
		Assert.False(promotion.dokunTexture.active);
		Assert.True(promotion.elemanlar.active);
	}

	[Fact]
	public void CloseButtonDismissesPromotion()
	{
		tanitim promotion = Promotion();
		// A click in the middle leaves the promotion up; (1000, 180), counted from the top left,
		// closes it without opening any page.
		GUI.click = new Vector2(540, 960);
		promotion.OnGUI();
		Assert.True(promotion.tanitimTexture.active);
		Assert.False(promotion.elemanlar.active);

		GUI.click = new Vector2(1000, 180);
		promotion.OnGUI();
		Assert.False(promotion.tanitimTexture.active);
		Assert.False(promotion.dokunTexture.active);
		Assert.True(promotion.elemanlar.active);
		Assert.Equal("", output.ToString());
	}

	[Fact]
	public void StoreButtonOpensOtherGameOnTouch()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		z_kamyonindir storeButton = new z_kamyonindir();
		storeButton.guiTexture = new GUITexture { pixelInset = new Rect(40, 40, 200, 100) };
		// The rect spans x 40 to 240 and y 40 to 140, so x 400 misses and x 100 hits.
		TouchAt(400, 80, TouchPhase.Began);
		storeButton.Update();
		Assert.Equal("", output.ToString());
		TouchAt(100, 80, TouchPhase.Began);
		storeButton.Update();
		Assert.Equal("market://details?id=com.example.promogametwo" + Environment.NewLine, output.ToString());
	}

	static k_EngancheCamion Hitch()
	{
		k_EngancheCamion hitch = new k_EngancheCamion();
		hitch.collider = new Collider { tag = "EngancheCamion" };
		hitch.engancheCamion = new Rigidbody();
		hitch.guiEnganche = new GUITexture();
		hitch.texturaEnganchar = new Texture2D();
		hitch.texturatDesenganchar = new Texture2D();
		hitch.cfgJoint = new ConfigurableJoint();
		hitch.Start();
		return hitch;
	}

	[Fact]
	public void HitchIconShowsWhileHitchesTouch()
	{
		k_EngancheCamion hitch = Hitch();
		Assert.False(hitch.guiEnganche.enabled);
		// Only a collider tagged EngancheAcoplado shows the icon and allows hitching; an Untagged
		// one changes nothing.
		hitch.OnTriggerStay(new Collider { tag = "Untagged" });
		Assert.False(hitch.guiEnganche.enabled);
		Assert.False(hitch.permitirEnganchar);

		Collider trailer = new Collider { tag = "EngancheAcoplado" };
		hitch.OnTriggerStay(trailer);
		Assert.True(hitch.guiEnganche.enabled);
		Assert.Same(hitch.texturaEnganchar, hitch.guiEnganche.texture);
		Assert.True(hitch.permitirEnganchar);
		hitch.OnTriggerExit(trailer);
		Assert.False(hitch.guiEnganche.enabled);
		Assert.False(hitch.permitirEnganchar);
	}

	[Fact]
	public void HitchingAndUnhitchingConnectTheJoint()
	{
		k_EngancheCamion hitch = Hitch();
		hitch.Enganchar();
		Assert.True(hitch.enganchado);
		Assert.Same(hitch.engancheCamion, hitch.cfgJoint.connectedBody);
		Assert.Same(hitch.texturatDesenganchar, hitch.guiEnganche.texture);
		// Once hitched, staying in the trigger keeps the unhitch texture instead of switching back
		// to the hitch one.
		hitch.OnTriggerStay(new Collider { tag = "EngancheAcoplado" });
		Assert.Same(hitch.texturatDesenganchar, hitch.guiEnganche.texture);

		hitch.Desenganchar();
		Assert.False(hitch.enganchado);
		Assert.Null(hitch.cfgJoint.connectedBody);
	}
}
