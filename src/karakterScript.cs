/*
 * Drives one microbe character's look and its reactions, built on Unity components. Once started,
 * three self-rescheduling Invoke loops run in parallel: eyelid and mouth states, eye clips on the
 * legacy Animation component, and body clips on a tk2dAnimatedSprite. All three pick clips by
 * kimbu and keep running while animasyonlarCalissin is true. carpil plays a hit reaction with a
 * lightning object, and carpilmaBitsin ends it after a delay. anim and Update slide the character
 * to a target and then notify parentHexaContainer.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Mikroplar/karakter")]
public class karakterScript : MonoBehaviour
{
    /// <summary>
    /// Hit reaction: picks one of two hit clips, shows the lightning object and schedules
    /// carpilmaBitsin to end the reaction once the lightning clip has finished.
    /// </summary>
    public void carpil()
    {
        // Random.Range with ints excludes the maximum, so rand is 0 or 1 and each hit clip has an
        // even chance.
        int rand = Random.Range(0, 2);
        // Saved so carpilmaBitsin can put the character back where it was, undoing any
        // displacement left by the hit clip.
        gecicikordinat = transform.position;
        if (transform.animation.isPlaying)
        {
            transform.animation.Stop();
        }

        if (rand == 1)
        {
            transform.animation.Play("mikrop_carpil");
        }
        else
        {
            transform.animation.Play("mikrop_carpil_2");
        }

        yildirim.active = true;
        // Sound plays only when the "publicSes" preference is 1; a missing key counts as 0 (off).
        if (PlayerPrefs.GetInt("publicSes", 0) == 1)
        {
            transform.audio.PlayOneShot(yildirimSes);
        }
        // The extra 0.1 s lets the lightning clip finish before the object is hidden; for a 0.5 s
        // clip the call comes at 0.6 s.
        Invoke("carpilmaBitsin", yildirim.animation.GetClip("yildirim").length + 0.1f);
    }

    /// <summary>
    /// Ends the hit reaction: notifies the hexa component on "[MainScript]", hides the lightning,
    /// switches to the angry face, stops the hit sound and restores the saved position.
    /// </summary>
    void carpilmaBitsin()
    {
        // SendMessage calls "seTtipAnimPassive" on the components of the GameObject named
        // "[MainScript]"; if no object has that name, Find returns null and this line throws.
        GameObject.Find("[MainScript]").transform.GetComponent<hexa>().SendMessage("seTtipAnimPassive");
        yildirim.active = false;
        animasyon("kizgin");
        transform.audio.Stop();
        transform.position = gecicikordinat;
        if (PlayerPrefs.GetInt("publicSes", 0) == 1)
        {
            // Random.Range(0, 4) yields 0 to 3, so ihhsesleri needs at least four clips.
            transform.audio.PlayOneShot(mainController.ihhsesleri[Random.Range(0, 4)]);
        }
    }



    public hexa mainController;


   

    public bool demo;
    tk2dAnimatedSprite vucutAnimasyon;
    private enum agizDurum
    {
        agiz_kizgin,
        aguz_mutlu,
        agiz_uzgun,
    }

    private enum kapakDurum
    {
        kapak_kizgin,
        kapak_tam,
        kapak_yarim
    }

    private enum microbeTypes
    {
        yellow = 0,
        orrange,
        pink,
        green,
        purple,
        pink2,
        red,
        turquoise
    }

    Vector3 gecicikordinat = new Vector3();



    /// <summary>
    /// Body sprite clip names per microbe, keyed 1 to 8 by kimbu; vucutAnimasyonDegistir picks one
    /// uniformly from the list.
    /// </summary>
    static Dictionary<int, List<string>> vucut_animasyonlari = new Dictionary<int, List<string>>()
    {
        {1,new List<string>{"mikrop_1_1","mikrop_1_2","mikrop_1_3","mikrop_1_4","mikrop_1_5"}},
        {2,new List<string>{"mikrop_2_1","mikrop_2_2","mikrop_2_3","mikrop_2_4"}},
        {3,new List<string>{"mikrop_3_1","mikrop_3_2","mikrop_3_3","mikrop_3_4"}},
        {4,new List<string>{"mikrop_4_1","mikrop_4_2","mikrop_4_3","mikrop_4_4"}},
        {5,new List<string>{"mikrop_5_1","mikrop_5_2","mikrop_5_4"}},
        {6,new List<string>{"mikrop_6_1","mikrop_6_2","mikrop_6_3","mikrop_6_4"}},
        {7,new List<string>{"mikrop_7_1","mikrop_7_2","mikrop_7_3","mikrop_7_4"}},
        {8,new List<string>{"mikrop_8_1","mikrop_8_2","mikrop_8_3","mikrop_8_4"}}
    };

    /// <summary>
    /// Eye clip names per microbe, keyed like vucut_animasyonlari and drawn uniformly by
    /// gozAnimasyonDegistir.
    /// </summary>
    static Dictionary<int, List<string>> goz_animasyonlari = new Dictionary<int, List<string>>()
    {
        {1,new List<string>{"mikrop_1_goz_1","mikrop_1_goz_2","mikrop_1_goz_3","mikrop_1_goz_4","mikrop_1_goz_5","mikrop_1_goz_kucul"}},
        {2,new List<string>{"mikrop_2_goz_1","mikrop_2_goz_2","mikrop_2_goz_3","mikrop_2_goz_4","mikrop_2_goz_5","mikrop_2_goz_kucul","mikrop_2_goz_buyu" }},
        {3,new List<string>{"mikrop_3_goz_1","mikrop_3_goz_2","mikrop_3_goz_3","mikrop_3_goz_4","mikrop_3_goz_5","mikrop_3_goz_6","mikrop_3_goz_kucul" ,"mikrop_3_goz_buyu"}},
        {4,new List<string>{"mikrop_4_goz_1","mikrop_4_goz_2","mikrop_4_goz_3","mikrop_4_goz_4","mikrop_4_goz_5","mikrop_4_goz_6","mikrop_4_goz_kucul","mikrop_4_goz_buyu"}},
        {5,new List<string>{"mikrop_5_goz_1","mikrop_5_goz_2","mikrop_2_goz_buyu" }},

        {6,new List<string>{"mikrop_6_goz_1","mikrop_6_goz_2","mikrop_6_goz_3","mikrop_6_goz_4","mikrop_6_goz_5","mikrop_6_goz_kucul","mikrop_6_goz_buyu"}},
        {7,new List<string>{"mikrop_7_goz_1","mikrop_7_goz_2","mikrop_7_goz_3","mikrop_7_goz_4","mikrop_7_goz_5","mikrop_7_goz_6","mikrop_7_goz_kucul","mikrop_7_goz_buyu"}},
        {8,new List<string>{"mikrop_8_goz_1","mikrop_8_goz_2","mikrop_8_goz_3","mikrop_8_goz_4","mikrop_8_goz_5","mikrop_8_goz_kucul","mikrop_8_goz_buyu"}}        

    };
    /// <summary>
    /// Key into both clip tables; only 1 to 8 exist, and any other value throws
    /// KeyNotFoundException when a loop looks up its clips.
    /// </summary>
    public int kimbu;
    public GameObject kapak_kizgin;
    public GameObject kapak_tam;
    public GameObject kapak_yarim;

    public GameObject agiz_kizgin;
    public GameObject agiz_mutlu;
    public GameObject agiz_uzgun;
    public Dictionary<string, GameObject> agizDurumlari;
    public bool animasyonlarCalissin = true;
    public Dictionary<string, GameObject> kapakDurumlari;

    /// <summary>
    /// Each rule table maps 0..Count-1 to a key of agizDurumlari, so Random.Range(0, Count) always
    /// lands on an existing key.
    /// </summary>
    Dictionary<int, string> uyu_kurallari;
    Dictionary<int, string> normal_kurallari;
    Dictionary<int, string> kizgin_kurallari;
    Dictionary<int, string> uykulu_kurallari;

    public GameObject yildirim;
    public AudioClip yildirimSes;

    /// <summary>
    /// When false, kapak hides every eyelid and shows none.
    /// </summary>
    public bool kapaklargorunsun = true;
    public bool randomAnimasyonAcik;

    List<string> animationRefs = new List<string>();


    string suankigozAnimasyon;
    string suankivucutAnimasyon;


    public GameObject mikrop;

    public HexaObject parentHexaContainer;
    Vector3 to;
    bool going;
    bool tipAlertFlag;

    public string hangiMat;

    /// <summary>
    /// Caches the sprite, builds the name-to-object tables and rule tables, and hides every mouth
    /// except agiz_mutlu, every eyelid and the lightning. This leaves the happy mouth as the
    /// starting face.
    /// </summary>
    void Start()
    {

        vucutAnimasyon = transform.GetComponent<tk2dAnimatedSprite>();
        // Body animation runs only when the "publicAnimation" preference is 1; otherwise the
        // sprite is stopped here.
        if (PlayerPrefs.GetInt("publicAnimation", 0) != 1)
        {
            vucutAnimasyon.Stop();
        }

        agizDurumlari = new Dictionary<string, GameObject>();
        kapakDurumlari = new Dictionary<string, GameObject>();

        uyu_kurallari = new Dictionary<int, string>() { 
            {0,"agiz_mutlu"},
            {1,"agiz_uzgun" }
        };

        normal_kurallari = new Dictionary<int, string>()
        {
            {0,"agiz_mutlu"},
            {1,"agiz_uzgun"},
            {2,"agiz_kizgin"}
        };
        kizgin_kurallari = new Dictionary<int, string>()
        {
            {0,"agiz_kizgin"},
            {1,"agiz_uzgun" }
        };

        uykulu_kurallari = new Dictionary<int, string>()
        {
            {0,"agiz_mutlu"},
            {1,"agiz_uzgun"}
        };

        agizDurumlari.Add("agiz_kizgin", agiz_kizgin);
        agizDurumlari.Add("agiz_mutlu", agiz_mutlu);
        agizDurumlari.Add("agiz_uzgun", agiz_uzgun);

        kapakDurumlari.Add("kapak_kizgin", kapak_kizgin);
        kapakDurumlari.Add("kapak_tam", kapak_tam);
        kapakDurumlari.Add("kapak_yarim", kapak_yarim);

        agiz_kizgin.active = false;
        agiz_uzgun.active = false;

        kapak_kizgin.active = false;
        kapak_tam.active = false;
        kapak_yarim.active = false;

        yildirim.active = false;

        animationRefs.Add("titreme_4");
        animationRefs.Add("titreme_5");
        animationRefs.Add("titreme_6");
        animationRefs.Add("titreme_7");
        animationRefs.Add("titreme_9");
        animationRefs.Add("titreme_8");
        animationRefs.Add("titreme_10");



        // The loops start once, after a whole-number delay of 0 to 4 s, and only when the
        // preference allows animation.
        if (randomAnimasyonAcik)
        {
            if (PlayerPrefs.GetInt("publicAnimation", 0) == 1)
            {
                Invoke("randomAnimasyon", Random.Range(0, 5));
            }
            randomAnimasyonAcik = false;
        }

    }



    /// <summary>
    /// Shows exactly one eyelid: it hides all of them first, so switching states never leaves two
    /// visible. ne must be a key of kapakDurumlari.
    /// </summary>
    void kapak(string ne)
    {
        foreach (KeyValuePair<string, GameObject> o in kapakDurumlari)
        {
            o.Value.active = false;
        }
        if (kapaklargorunsun)
        {
            kapakDurumlari[ne].transform.gameObject.SetActiveRecursively(true);
            kapaklargorunsun = true;
        }
    }

    /// <summary>
    /// Shows exactly one mouth, hiding the rest first; ne must be a key of agizDurumlari.
    /// </summary>
    void agizi(string ne)
    {

        foreach (KeyValuePair<string, GameObject> o in agizDurumlari)
        {
            o.Value.active = false;
        }
        agizDurumlari[ne].transform.gameObject.SetActiveRecursively(true);

    }

    void gozAnimasyonDegistir()
    {

        // Extra pause in seconds added after each eye clip, chosen uniformly from these eight
        // values.
        float[] sure = new float[] { 1.9f, 0.4f, 2.0f, 4.0f, 2.5f, 4.0f, 5.0f, 7.5f };


        suankigozAnimasyon = goz_animasyonlari[kimbu][Random.Range(0, goz_animasyonlari[kimbu].Count)];



        // Blends into the new clip over 2.4 s instead of cutting.
        transform.animation.CrossFade(suankigozAnimasyon, 2.4f);
        int ind = Random.Range(0, sure.Length);

        // The next change waits for the length of the component's default clip plus the random
        // pause; with a 1 s clip and a 4.0 pause, that is 5 s.
        if (animasyonlarCalissin)
            Invoke("gozAnimasyonDegistir", transform.animation.clip.length + sure[ind]);
    }

    /// <summary>
    /// Plays a random body clip and re-arms itself after 1 to 4 whole seconds, since the int Range
    /// excludes 5. It stops once animasyonlarCalissin is false.
    /// </summary>
    void vucutAnimasyonDegistir()
    {
        if (animasyonlarCalissin)
        {
            suankivucutAnimasyon = vucut_animasyonlari[kimbu][Random.Range(0, vucut_animasyonlari[kimbu].Count)];
            vucutAnimasyon.Play(vucutAnimasyon.GetClipIdByName(suankivucutAnimasyon));
            Invoke("vucutAnimasyonDegistir", Random.Range(1, 5));
        }
    }

    void kapakAnimasyonDegistir()
    {
        // r is 1 to 10: 1-3 sleepy (30%), 4-7 angry (40%), 8-9 normal (20%) and 10 asleep (10%).
        int r = Random.Range(1, 11);
        if (r == 10)
        {
            animasyon("uyu");
        }
        else if (r > 0 && r <= 3)
        {
            animasyon("uykulu");
        }
        else if (r > 3 && r <= 7)
        {
            animasyon("kizgin");
        }
        else if (r > 7 && r < 10)
        {
            animasyon("normal");
        }

        if (animasyonlarCalissin)
        {
            Invoke("kapakAnimasyonDegistir", 1);
        }
    }

    /// <summary>
    /// Starts the three loops together. Clearing animasyonlarCalissin stops each one after its
    /// current pass.
    /// </summary>
    public void randomAnimasyon()
    {
        kapakAnimasyonDegistir();
        gozAnimasyonDegistir();
        vucutAnimasyonDegistir();
    }

    /// <summary>
    /// Applies a named face state: an eyelid plus a mouth drawn at random from that state's rule
    /// table. A name that matches none of the four leaves the face unchanged.
    /// </summary>
    public void animasyon(string durum)
    {
        float sure = Random.Range(0, 5);
        if (durum.Equals("uyu"))
        {
            kapak("kapak_tam");
            agizi(uyu_kurallari[Random.Range(0, uyu_kurallari.Keys.Count)]);
        }

        if (durum.Equals("normal"))
        {
            kapak("kapak_yarim");
            agizi(normal_kurallari[Random.Range(0, normal_kurallari.Keys.Count)]);
        }

        if (durum.Equals("kizgin"))
        {
            kapak("kapak_kizgin");
            agizi(kizgin_kurallari[Random.Range(0, kizgin_kurallari.Keys.Count)]);
        }

        if (durum.Equals("uykulu"))
        {
            kapak("kapak_yarim");
            agizi(uykulu_kurallari[Random.Range(0, uykulu_kurallari.Keys.Count)]);
        }

        Invoke("reAonim", sure);

    }

    void reAonim()
    {

    }


    /// <summary>
    /// Only the destination is used; setting going makes Update slide the character there.
    /// </summary>
    public void anim(Vector3 _from, Vector3 _to)
    {
        to = _to;
        going = true;
    }

    public void tipAlert()
    {
        tipAlertFlag = true;
    }
    /// <summary>
    /// While going, moves the character part of the way to `to` each frame and finishes the move
    /// once it is close.
    /// </summary>
    void Update()
    {
        if (going)
        {
            // Each frame covers deltaTime × 5.2 of the remaining distance; at 60 fps this is about
            // 8.7%, so the move eases out and never lands exactly.
            transform.position = Vector3.Lerp(transform.position, to, Time.deltaTime * 5.2f);
            // The 0.2 threshold ends the approach, and the position is then snapped to the exact
            // target.
            if (Vector3.Distance(transform.position, to) < 0.2 && going)
            {

                transform.position = to;
                going = false;

                // The GameObject's name must be integer text; anything else makes int.Parse throw
                // here.
                parentHexaContainer.removeTurningObject(int.Parse(transform.name));
            }
            else
            {
                if (tipAlertFlag)
                {
                }
            }

        }
    }



    void randomAnim()
    {

    }


}
