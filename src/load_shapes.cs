/*
 * Runs a picture-matching round. Start reads the language, theme and set from GlobalValues, loads
 * that set's textures and voice lists, then starts NewTurn. NewTurn deals textures onto the cards
 * tagged "card", picks one as the answer, and shows its hint image and plays its prompt while card
 * colliders are off. Each click starts game_code, which raycasts to the clicked card. A correct
 * pick enlarges the card, trims or reloads the texture pool, may show an interstitial and starts
 * the next turn; a wrong pick hides that card and replays the prompt.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using System.Linq;

public class load_shapes : MonoBehaviour
{
  /// <summary>
  /// Cards dealt per turn. NewTurn places exactly four cards and draws the answer from 1 to 4, so
  /// the rest of the code relies on this being 4 and on at least this many tagged cards.
  /// </summary>
  public int texture_count = 4;

    GameObject sound_on_obj;
    GameObject sound_off_obj;

    public string game_language;
    public string set_name;
    public string theme_name;

    Object info_texture;
    /// <summary>
    /// Pool of textures not yet answered correctly; it loses one per correct answer and is reloaded
    /// from Resources once it holds texture_count or fewer.
    /// </summary>
    Object[] all_textures;
    /// <summary>
    /// First texture_count entries of the shuffled pool; entry i is drawn on cards[i].
    /// </summary>
    Object[] game_textures;
    /// <summary>
    /// Tagged cards sorted by name; lookups by "Card" + n rely on cards[n - 1] being that object.
    /// </summary>
    GameObject[] cards;

    /// <summary>
    /// Shared loop counter, also used by Cards_EnableDisableColliders; neither loop yields, so the
    /// two uses never interleave.
    /// </summary>
    int i;
    int k;
    /// <summary>
    /// 1-based number of this turn's answer card: card n is cards[n - 1] and the object named
    /// "Card" + n.
    /// </summary>
    int selected_card_number;

    AudioClip InfoSound;
    public AudioClip FailSound;
    public AudioClip SuccessSound;
    /// <summary>
    /// Set while a click is handled, so game_code coroutines started by further clicks during its
    /// waits do nothing.
    /// </summary>
    bool disable_everything;
    /// <summary>
    /// Only the counts of these arrays are used, to bound the random index in PlayRandomVoice.
    /// </summary>
    Object[] all_yes_voices;
    Object[] all_no_voices;

    SpriteRenderer myRenderer;


	// Use this for initialization
	void Start () {

        sound_on_obj = GameObject.Find("button_sound_on");
        sound_off_obj = GameObject.Find("button_sound_off");

        // Only the sound button matching the current setting is drawn and clickable; the other is
        // hidden with its collider off.
        if (GlobalValues.sound_status == true)
        {
            sound_off_obj.GetComponent<Renderer>().enabled = false;
            sound_off_obj.GetComponent<Collider>().enabled = false;
            sound_on_obj.GetComponent<Renderer>().enabled = true;
            sound_on_obj.GetComponent<Collider>().enabled = true;
        }

        else
        {
            sound_off_obj.GetComponent<Renderer>().enabled = true;
            sound_off_obj.GetComponent<Collider>().enabled = true;
            sound_on_obj.GetComponent<Renderer>().enabled = false;
            sound_on_obj.GetComponent<Collider>().enabled = false;
        }

        disable_everything = false;

        game_language = GlobalValues.game_language;
        set_name = GlobalValues.selected_set_name;
        theme_name = GlobalValues.theme_name;

        GetVoices();

        // Full image pool for the chosen language, theme and set; NewTurn draws each turn's cards
        // from it.
        all_textures = Resources.LoadAll(game_language + "/" + theme_name + "/" + set_name +"/images", typeof(Texture));

        Sprite theme_sprite = Resources.Load<Sprite>("themes/" + GlobalValues.theme_name);
        myRenderer = GameObject.Find("theme_texture").GetComponent<SpriteRenderer>();
        myRenderer.sprite = theme_sprite;

        Debug.Log(all_textures.Length);

        StartCoroutine(NewTurn());
    }

    // Update is called once per frame
    void Update () {

        // Every left click starts its own game_code coroutine, so several can run at once;
        // game_code guards itself with disable_everything.
        if (Input.GetMouseButtonDown(0))
        {
            StartCoroutine(game_code());

        }
	}




    IEnumerator NewTurn()
    {

        // Passes the pool to GlobalValues.Shuffle, then takes its first texture_count entries for
        // this turn's cards.
        GlobalValues.Shuffle(all_textures);
        game_textures = all_textures.Take(texture_count).ToArray();

        cards = GameObject.FindGameObjectsWithTag("card")
        .OrderBy(go => go.name)
        .ToArray();


        // Fixed layout for the four cards in name order; it also puts back a card that a correct
        // answer moved to the centre.
        cards[0].transform.position = new Vector3(-1.5f, 1, 0) ;
        cards[1].transform.position = new Vector3(1.2f, 1, 0);
        cards[2].transform.position = new Vector3(1.2f, -1.4f, 0) ;
        cards[3].transform.position = new Vector3(-1.5f, -1.4f, 0);

        // Integer Random.Range excludes its upper bound, so the answer is 1 to 4.
        selected_card_number = Random.Range(1, 5);

        k = 1;

        for (i = 0; i < texture_count; i++)
        {
            cards[i].GetComponent<Renderer>().material.mainTexture = game_textures[i] as Texture;

            // Re-enables every dealt card, undoing the hiding done by wrong picks in the last
            // turn.
            cards[i].GetComponent<Renderer>().enabled = true;
            cards[i].GetComponent<Collider>().enabled = true;

          

            // The answer card gets check_icon and the rest get cross_icon1, cross_icon2, ... in
            // order; with answer 2, cards 1, 3 and 4 get cross_icon1, 2 and 3.
            if (selected_card_number == i+1)
            {
                GameObject.Find("check_icon").transform.position = cards[i].transform.position;
            }

            else
            {
                GameObject.Find("cross_icon" + k).transform.position = cards[i].transform.position;
                k++;
            }


        }

        // The hint image under images_t and the prompt under sounds share the answer texture's
        // name, read back from the material of the object named "Card" + n.
        info_texture = Resources.Load(game_language + "/" + theme_name + "/" + set_name + "/images_t/"+GameObject.Find("Card" + selected_card_number).GetComponent<Renderer>().material.mainTexture.name, typeof(Texture));
        GameObject.Find("InfoImage").GetComponent<Renderer>().material.mainTexture = info_texture as Texture;





        // Colliders stay off while the prompt plays, so clicks during it hit no card.
        Cards_EnableDisableColliders(false);

        if (GlobalValues.sound_status == true)
        {
            InfoSound = (AudioClip)Resources.Load(game_language + "/" + theme_name + "/" + set_name +  "/sounds/" + GameObject.Find("Card" + selected_card_number).GetComponent<Renderer>().material.mainTexture.name, typeof(AudioClip));

            GetComponent<AudioSource>().PlayOneShot(InfoSound);
            yield return new WaitForSeconds(InfoSound.length);
        }

        Cards_EnableDisableColliders(true);

    }


    void GetVoices()
    {
        all_yes_voices = Resources.LoadAll(game_language + "/voices/yes", typeof(AudioClip));
        all_no_voices = Resources.LoadAll(game_language + "/voices/no", typeof(AudioClip));

        Debug.Log("voices " + all_yes_voices.Length + " " + all_no_voices.Length);


    }

    IEnumerator PlayRandomVoice(string voice_type)
    {
        if (voice_type == "yes")
        {

            // Integer Random.Range excludes its maximum, so with 5 clips the index is 0 to 3; the
            // clip is then loaded by the name yes plus that index.
            int random_voice_index = Random.Range(0, all_yes_voices.Length - 1);
            InfoSound = (AudioClip)Resources.Load(game_language + "/voices/yes/yes" + random_voice_index, typeof(AudioClip));
            GetComponent<AudioSource>().PlayOneShot(InfoSound);
          
        }

        if (voice_type == "no")
        {

            int random_voice_index = Random.Range(0, all_no_voices.Length - 1);
            InfoSound = (AudioClip)Resources.Load(game_language + "/voices/no/no" + random_voice_index, typeof(AudioClip));
            GetComponent<AudioSource>().PlayOneShot(InfoSound);

        }

        // For a voice type other than yes or no, InfoSound keeps its last clip and this waits for
        // that clip's length.
        yield return new WaitForSeconds(InfoSound.length);
    }

    /// <summary>
    /// Loops over the count of tagged cards but writes through the cached cards array, so both must
    /// hold the same cards. A wrong card hidden this turn stays unclickable.
    /// </summary>
    void Cards_EnableDisableColliders(bool enable)
    {
        GameObject[] tagged_cards = GameObject.FindGameObjectsWithTag("card");
        for (i = 0; i < tagged_cards.Length; i++)
        {
            cards[i].GetComponent<Collider>().enabled = enable && cards[i].GetComponent<Renderer>().enabled;
        }

    }


    IEnumerator game_code()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;

        if (Physics.Raycast(ray, out hit))
        {
            // Clicks are ignored while another click's coroutine is still waiting on a sound or
            // delay.
            if (hit.collider != null && disable_everything == false)
            {
                if (hit.collider.name == "Card" + selected_card_number)
                {
                    disable_everything = true;
                    Cards_EnableDisableColliders(false);


                    // The answer card is enlarged and centred, and check_icon is moved to its
                    // centre at z -3; scale 2 is restored below, and NewTurn restores the card's
                    // position.
                    GameObject.Find(hit.collider.name).transform.localScale = Vector3.one * 5.5f;
                    GameObject.Find(hit.collider.name).transform.position = new Vector3(0, 0.25f, 0);
                    GameObject.Find("check_icon").transform.position = new Vector3(GameObject.Find(hit.collider.name).transform.position.x, GameObject.Find(hit.collider.name).transform.position.y, -3);

                    if (GlobalValues.sound_status == true)
                    {
                        GetComponent<AudioSource>().PlayOneShot(SuccessSound);
                        yield return new WaitForSeconds(SuccessSound.length);
                    }

                    else
                    {
                        yield return new WaitForSeconds(0.7f);
                    }

                    GameObject.Find(hit.collider.name).transform.localScale = Vector3.one * 2.0f;


                    Cards_EnableDisableColliders(true);
                    disable_everything = false;

                    Debug.Log("selected card" + game_textures[selected_card_number - 1].name);

                    // With 12 textures, each correct answer removes one until 4 remain; the next
                    // correct answer sees 4 <= texture_count and reloads all 12 instead of
                    // removing one.
                    if (all_textures.Length <= texture_count)
                    {

                        GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = true;
                        all_textures = Resources.LoadAll(game_language + "/" + theme_name + "/" + set_name + "/images", typeof(Texture));
                        GameObject.Find("loading_icon").GetComponent<Renderer>().enabled = false;
                    }

                    else
                    {
                        List<Object> temp_list = new List<Object>(all_textures);
                        // game_textures[n - 1] is the texture on card n, so this drops the
                        // answered picture from later turns.
                        temp_list.Remove(game_textures[selected_card_number - 1]);
                        all_textures = temp_list.ToArray();
                    }


                  
                     Debug.Log(all_textures.Length);

                    if (GlobalValues.show_admob == true)
                    {
                        // Uses the pool size after this turn's update: a loaded interstitial shows
                        // when the size leaves remainder 4 by 10, such as 4, 14 or 24.
                        if (GlobalValues.banner_inter.IsLoaded() && (all_textures.Length % 10) == 4)
                        {
                            GlobalValues.banner_inter.Show();
                        }
                     
                     
                      // When no interstitial is loaded, calls call_interstitial on the
                      // GoogleMobileAdsDemoScript of the admob_controller object.
                      if (GlobalValues.banner_inter.IsLoaded() == false)
                        {
                           
                            GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial();
                        }
                    }
                    
                   

                    // Started last, after the lock is cleared; NewTurn turns colliders off again
                    // until its prompt ends.
                    StartCoroutine(NewTurn());

                }

                else
                {

                

                    // Only hits on objects tagged card count as wrong picks; clicks on other
                    // colliders have no effect here.
                    if (hit.collider.tag == "card")
                    {
                        Debug.Log(hit.collider.name);

                        disable_everything = true;
                        Cards_EnableDisableColliders(false);


                        // The wrong card stays hidden for the rest of the turn; NewTurn re-enables
                        // it when it deals again.
                        GameObject.Find(hit.collider.name).GetComponent<Renderer>().enabled = false;
                        GameObject.Find(hit.collider.name).GetComponent<Collider>().enabled = false;


                        if (GlobalValues.sound_status == true)
                        {
                            // Replays the answer card's prompt, loaded by its texture name as in
                            // NewTurn.
                            InfoSound = (AudioClip)Resources.Load(game_language + "/" + theme_name + "/" + set_name + "/sounds/" + GameObject.Find("Card" + selected_card_number).GetComponent<Renderer>().material.mainTexture.name, typeof(AudioClip));

                            GetComponent<AudioSource>().PlayOneShot(InfoSound);
                            yield return new WaitForSeconds(InfoSound.length);
                        }


                        // The hidden card's collider stays off here because its renderer is
                        // disabled.
                        Cards_EnableDisableColliders(true);


                        GameObject.Find(hit.collider.name).GetComponent<Renderer>().enabled = false;
                        GameObject.Find(hit.collider.name).GetComponent<Collider>().enabled = false;

                        disable_everything = false;

                    }
                }

            }
        }

    }
    

}
