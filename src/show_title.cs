/*
 * Start loads the sprite under themes/ named by GlobalValues.theme_name and shows it on the
 * theme_texture object's SpriteRenderer, the same step load_shapes takes.
 */
using UnityEngine;

public class show_title : MonoBehaviour
{
  
    Object info_texture;

    SpriteRenderer myRenderer;

    // Use this for initialization
    void Start()
    {
    
        Sprite theme_sprite = Resources.Load<Sprite>("themes/" +GlobalValues.theme_name);
        myRenderer = GameObject.Find("theme_texture").GetComponent<SpriteRenderer>();
        myRenderer.sprite = theme_sprite;
    }

 
}
