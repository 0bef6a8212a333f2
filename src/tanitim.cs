/*
 * Shows a promotional overlay at startup and keeps the elemanlar object hidden until the player
 * dismisses it. Start sizes and centers both GUITextures to the current screen. OnGUI draws a
 * close button at the overlay's top-right corner, and Update opens a store page when the touch
 * area is tapped on mobile. Either path hides both textures, shows elemanlar and sets goster to 2,
 * which stops both OnGUI and Update from acting again.
 */
using System;
using UnityEngine;

[Serializable]
public class tanitim : MonoBehaviour
{
	public Texture btnTexture;

	public GUITexture tanitimTexture;

	public GUITexture dokunTexture;

	public GameObject elemanlar;

	public int goster;

	public int gizle;

	public tanitim()
	{
		goster = 1;
	}

	public virtual void Start()
	{
		goster = 1;
		if (goster == 1)
		{
			elemanlar.active = false;
			// Rect is a struct, so each field is changed on a copy that is then written back to
			// pixelInset.
			Rect pixelInset = tanitimTexture.pixelInset;
			// The overlay takes 8/9 of the screen width, e.g. 900 - 100 = 800 pixels on a
			// 900-pixel-wide screen.
			float num = Screen.width - Screen.width / 9f;
			pixelInset.width = (num);
			tanitimTexture.pixelInset = pixelInset;
			pixelInset = tanitimTexture.pixelInset;
			num = Screen.height / 1.2f;
			pixelInset.height = (num);
			tanitimTexture.pixelInset = pixelInset;
			pixelInset = tanitimTexture.pixelInset;
			// This uses the width just assigned, so with 900 and 800 the overlay starts at x = 50.
			num = (Screen.width - tanitimTexture.pixelInset.width) / 2f;
			pixelInset.x = (num);
			tanitimTexture.pixelInset = pixelInset;
			pixelInset = tanitimTexture.pixelInset;
			num = (Screen.height - tanitimTexture.pixelInset.height) / 2f - 10f;
			pixelInset.y = (num);
			tanitimTexture.pixelInset = pixelInset;
			pixelInset = dokunTexture.pixelInset;
			// The touch area spans the full screen height and nearly the full width, anchored at
			// 0.5, 0.5.
			num = Screen.width - Screen.width / 11.5f;
			pixelInset.width = (num);
			dokunTexture.pixelInset = pixelInset;
			pixelInset = dokunTexture.pixelInset;
			int num2 = Screen.height;
			pixelInset.height = (num2);
			dokunTexture.pixelInset = pixelInset;
			pixelInset = dokunTexture.pixelInset;
			float num3 = 0.5f;
			pixelInset.x = (num3);
			dokunTexture.pixelInset = pixelInset;
			pixelInset = dokunTexture.pixelInset;
			float num4 = 0.5f;
			pixelInset.y = (num4);
			dokunTexture.pixelInset = pixelInset;
		}
		else
		{
			gizle = 1;
			tanitimTexture.active = false;
			dokunTexture.active = false;
			elemanlar.active = true;
		}
	}

	public virtual void Update()
	{
		// The stored value defaults to 1 when the key is absent.
		if (PlayerPrefs.GetInt("rtrtr42", 1) == 1 && goster == 1)
		{
			if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			{
				foreach (Touch touch in Input.touches)
				{
					// Only a touch that begins inside the touch area counts; moved or held touches
					// are ignored.
					if (dokunTexture.HitTest(touch.position) && touch.phase == TouchPhase.Began)
					{
						tanitimTexture.active = false;
						dokunTexture.active = false;
						elemanlar.active = true;
						gizle = 1;
						goster = 2;
						Application.OpenURL("market://details?id=com.example.promogameone");
					}
				}
			}
		}
	}

	public virtual void OnGUI()
	{
		if (goster == 1)
		{
			GUI.backgroundColor = Color.clear;
			// The button is square, 1/12 of the screen width on a side. It sits at the overlay's
			// right edge minus 1/25 of the screen width, at the overlay's inset y. The cleared
			// background lets only btnTexture show.
			if (GUI.Button(new Rect((Screen.width + tanitimTexture.pixelInset.width) / 2f - Screen.width / 25f, (Screen.height - tanitimTexture.pixelInset.height) / 2f - 10f, Screen.width / 12f, Screen.width / 12f), btnTexture))
			{
				tanitimTexture.active = false;
				gizle = 1;
				dokunTexture.active = false;
				elemanlar.active = true;
				goster = 2;
			}
		}
	}

	public virtual void Main()
	{
	}
}
