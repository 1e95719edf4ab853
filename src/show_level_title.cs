/*
 * Start loads the sprite at the Resources path GlobalValues.level_name and shows it on the
 * title_text object's SpriteRenderer.
 */
using UnityEngine;

public class show_level_title : MonoBehaviour
{
    Object info_texture;

    SpriteRenderer myRenderer;

    void Start()
    {

        Sprite title_sprite = Resources.Load<Sprite>(GlobalValues.level_name);
        myRenderer = GameObject.Find("title_text").GetComponent<SpriteRenderer>();
        myRenderer.sprite = title_sprite;
    }
}
