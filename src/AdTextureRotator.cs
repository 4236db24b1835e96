/*
 * Flips a banner GUITexture between two ad textures every two seconds, and opens a store page when
 * the banner is clicked.
 */
using UnityEngine;

[System.Serializable]
public class AdTextureRotator : MonoBehaviour
{

		public GUITexture bannerTexture;
		public  Texture2D[] ad_tex;
	
	public virtual void Start ()
	{
		Main ();
	}
	
	public virtual void Update ()
	{
		
	}
	
	public virtual void SwapTexture ()
	{
		// Textures other than the first two entries are left unchanged.
		if (bannerTexture.texture == ad_tex [0]) {
			bannerTexture.texture = ad_tex [1];
		} else if (bannerTexture.texture == ad_tex [1]) {
			bannerTexture.texture = ad_tex [0];
		}
	}
	
	public virtual void OnMouseUp ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.promotedgame");
	}
	
	public virtual void Main ()
	{
		InvokeRepeating ("SwapTexture", 2, 2);
	}
}
