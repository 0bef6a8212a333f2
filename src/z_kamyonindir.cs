/*
 * Opens a store listing URL each time a touch begins on this object's GUITexture, only on Android
 * or iPhone. No state is kept, so every new touch opens it again.
 */
using System;
using UnityEngine;

[Serializable]
public class z_kamyonindir : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
		{
			foreach (Touch touch in Input.touches)
			{
				if (guiTexture.HitTest(touch.position) && touch.phase == TouchPhase.Began)
				{
					Application.OpenURL("market://details?id=com.example.promogametwo");
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
