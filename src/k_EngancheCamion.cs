/*
 * Shows a coupling prompt while this truck hitch trigger overlaps a trailer hitch, and couples or
 * uncouples by setting or clearing the joint's connected body.
 */
using System;
using UnityEngine;

[Serializable]
public class k_EngancheCamion : MonoBehaviour
{
	public Texture2D texturatDesenganchar;
	public Boolean permitirEnganchar;
	public Boolean enganchado;
	public ConfigurableJoint cfgJoint;
	public Rigidbody engancheCamion;
	public GUITexture guiEnganche;
	public Texture2D texturaEnganchar;

	public void OnTriggerStay ( Collider other  )
	{
	    if ( this.collider.tag == "EngancheCamion" && other.tag == "EngancheAcoplado" && !enganchado ) 
	    {
			guiEnganche.enabled = true;
	    	guiEnganche.texture = texturaEnganchar;
	    	permitirEnganchar = true;
	    }
	}

	public void Start ()
	{
		guiEnganche.enabled = false;
	}

	public void OnTriggerExit ( Collider other  )
	{
	    if ( this.collider.tag == "EngancheCamion" && other.tag == "EngancheAcoplado" && !enganchado ) 
	    	guiEnganche.enabled = false;
	    // This runs on every trigger exit, whatever the tags, since only the previous line is
	    // conditional.
	    permitirEnganchar = false;
	}

    public void Enganchar()
    {
		enganchado = true;
    	// Linking the body to the joint is what physically couples the two.
    	cfgJoint.connectedBody = engancheCamion;
    	guiEnganche.texture = texturatDesenganchar;
    }

    public void Desenganchar()
    {
		// With this cleared, OnTriggerStay can show the prompt again.
		enganchado = false;
    	cfgJoint.connectedBody = null;
    }
	public void Main () {}
}
