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
			int num = 0;
			Touch[] touches = Input.touches;
			for (int num2 = touches.Length; num < num2; num++)
			{
				Touch touch = touches[num];
				// Only a touch that begins on this object's texture counts, so a drag onto it does
				// nothing.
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
