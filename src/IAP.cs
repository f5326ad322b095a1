using UnityEngine;
using UnityEngine.UI;
using Assets.Scripts.Admob;

public class IAP : MonoBehaviour
{
    /// <summary>
    /// When this is null or empty, SetImage changes nothing and the prefab keeps its own sprite.
    /// </summary>
    public string IAPKeyValue;
    public int IAPBuyP;
    /// <summary>
    /// If the IAP has a purchase key, set the image depending on whether it has a logo, else leave asis.
    /// </summary>
    void Start()
    {
        // Runs once on the first enabled frame. Call SetImage again to refresh the icon after
        // ownership changes.
        SetImage();
    }
    public void SetImage()
    {
        // Everything below needs a GameObject named exactly "Admob" that carries an InAppPurchase
        // component, and a child named "Image" that has an Image. Find returns null when no active
        // object has that name.
        if (!string.IsNullOrEmpty(IAPKeyValue))
        {
            GameObject admob = GameObject.Find("Admob");
            InAppPurchase iapGame = admob.GetComponent<InAppPurchase>();
            Image currentImage = transform.FindChild("Image").GetComponent<Image>();
            // A true result shows effect_02 and a false result shows effect_01. Both paths are
            // under a Resources folder, so the sprites must live there to be loaded by name.
            if (iapGame.CheckForLogo(IAPKeyValue))
            {
                currentImage.sprite = Resources.Load<Sprite>("UIImages/FlatIcon/effect_02");
            }
            else
            {
                currentImage.sprite = Resources.Load<Sprite>("UIImages/FlatIcon/effect_01");
            }
        }
    }
   
}
