// Does the engine's part: makes the objects, calls the scripts' messages with touches and clicks, and prints what came of each job.
using System;
using UnityEngine;

// Portrait 1080 by 1920 on Android is set before any Start, since the promotion lays itself out in
// these pixels and no store page opens on LinuxPlayer.
Screen.width = 1080;
Screen.height = 1920;
Application.platform = RuntimePlatform.Android;

tanitim promotion = Promotion();
Console.WriteLine("promotion " + Show(promotion.tanitimTexture.pixelInset) + ", tap area " + Show(promotion.dokunTexture.pixelInset) + ", game shown: " + promotion.elemanlar.active);
// A Began touch at the centre, counted from the bottom left, falls in the tap area; Update reads
// it before OnGUI, as in a frame.
Input.touches = new[] { new Touch { position = new Vector2(540, 960), phase = TouchPhase.Began } };
promotion.Update();
promotion.OnGUI();
Console.WriteLine("after the tap: promotion shown: " + promotion.tanitimTexture.active + ", game shown: " + promotion.elemanlar.active);

promotion = Promotion();
// GUI clicks count from the top left, so this lies near the top right, where the close button
// reacts; clearing it keeps later OnGUI calls from seeing it.
GUI.click = new Vector2(1000, 180);
promotion.OnGUI();
GUI.click = null;
Console.WriteLine("after the close button: promotion shown: " + promotion.tanitimTexture.active + ", game shown: " + promotion.elemanlar.active);

z_kamyonindir storeButton = new z_kamyonindir();
storeButton.guiTexture = new GUITexture { pixelInset = new Rect(40, 40, 200, 100) };
// The button spans x 40 to 240, so x 400 misses and prints nothing, while x 100 prints the store
// address.
foreach (float x in new[] { 400f, 100f })
{
	Console.WriteLine("store button: a touch begins at x " + x);
	Input.touches = new[] { new Touch { position = new Vector2(x, 80), phase = TouchPhase.Began } };
	storeButton.Update();
}

k_EngancheCamion hitch = new k_EngancheCamion();
hitch.collider = new Collider { tag = "EngancheCamion" };
hitch.engancheCamion = new Rigidbody();
hitch.guiEnganche = new GUITexture();
hitch.texturaEnganchar = new Texture2D();
hitch.texturatDesenganchar = new Texture2D();
hitch.cfgJoint = new ConfigurableJoint();
Collider trailer = new Collider { tag = "EngancheAcoplado" };
// Start hides the icon; each step then prints the icon, the permission and whether the joint holds
// a body.
hitch.Start();
Hitch("Start");
hitch.OnTriggerStay(trailer);
Hitch("OnTriggerStay with the trailer");
hitch.Enganchar();
Hitch("Enganchar");
hitch.OnTriggerExit(trailer);
Hitch("OnTriggerExit");
hitch.Desenganchar();
Hitch("Desenganchar");

void Hitch(string step)
{
	Console.WriteLine(step + ": icon shown: " + hitch.guiEnganche.enabled + ", permitirEnganchar: " + hitch.permitirEnganchar + ", joint connected: " + (hitch.cfgJoint.connectedBody != null));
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

static string Show(Rect r)
{
	return "x " + r.x + " y " + r.y + " " + r.width + " by " + r.height;
}
