/*
 * Creates clones of prefabs assigned in the Inspector, one per public method call, and removes
 * them again in three ways. Each creation method copies a single prefab, parents the copy to
 * padre, moves it to the same offset along padre's local z axis and stores it in ultimo. Because
 * every creation overwrites ultimo, eliminarultimo can reach only the newest clone. eliminartodo
 * and eliminarunoauno ignore ultimo and instead search the scene for active objects with a fixed
 * tag. Start and Update are empty, so nothing happens until other code calls one of the public
 * methods.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour this must be attached to a GameObject in a scene, and its public GameObject
/// fields are filled by dragging prefabs onto them in the Inspector; a field left empty only fails
/// when its own creation method is called.
/// </summary>
public class generar : MonoBehaviour
{
    /// <summary>
    /// Prefabs for the first block of creation methods. Every prefab field in this class is read by
    /// exactly one creation method, so changing or clearing one field affects only the method that
    /// reads it.
    /// </summary>
    public GameObject prefabbat_batarang4;
    public GameObject prefabbat_correr;
    public GameObject prefabbat_logo;
    public GameObject prefabbat_logo2;
    public GameObject prefabbat_logo4;
    public GameObject prefabbat_pose;
    public GameObject prefabbat_salto;
    public GameObject prefabbat_girl1;
    public GameObject prefabbat_girl2;
    public GameObject prefabbat_girl3;

    /// <summary>
    /// Second block of prefab fields. The three fields named with wonder are read by methods whose
    /// names are spelled womder, so trace these fields by field name rather than by method name.
    /// </summary>
    public GameObject prefabsuper_cadenas;
    public GameObject prefabsuper_logo;
    public GameObject prefabsuper_logo1;
    public GameObject prefabsuper_logo2;
    public GameObject prefabsuper_muro;
    public GameObject prefabsuper_rayo;
    public GameObject prefabsuper_volando;
    public GameObject prefabsuper_superg1;
    public GameObject prefabsuper_superg2;
    public GameObject prefabsuper_superg3;
    public GameObject prefabsuper_wonder1;
    public GameObject prefabsuper_wonder2;
    public GameObject prefabsuper_wonder3;

    /// <summary>
    /// Third block of prefab fields, each paired with one of the crearmalos_ methods further down.
    /// </summary>
    public GameObject prefabmalos_enigma1;
    public GameObject prefabmalos_enigma2;
    public GameObject prefabmalos_penguin1;
    public GameObject prefabmalos_penguin2;
    public GameObject prefabmalos_2face;
    public GameObject prefabmalos_freeze1;
    public GameObject prefabmalos_freeze2;
    public GameObject prefabmalos_joker1;
    public GameObject prefabmalos_joker2;
    public GameObject prefabmalos_joker3;
    /// <summary>
    /// Single-prefab fields for the crear_ methods that follow the third block. prefab_wham01 is
    /// read by crear_wham, the only method in this block whose name does not match its field's
    /// suffix.
    /// </summary>
    public GameObject prefab_action;
    public GameObject prefab_awesome;
    public GameObject prefab_bad;
    public GameObject prefab_bam;
    public GameObject prefab_batsign;
    public GameObject prefab_boing;
    public GameObject prefab_boom;
    public GameObject prefab_city;
    public GameObject prefab_corazon;
    public GameObject prefab_corazon2;
    public GameObject prefab_corazon3;
    public GameObject prefab_corazon4;
    public GameObject prefab_crash;
    public GameObject prefab_crime;
    public GameObject prefab_crunch;
    public GameObject prefab_friends;
    public GameObject prefab_galaxy;
    public GameObject prefab_girls;
    public GameObject prefab_ha;
    public GameObject prefab_ha2;
    public GameObject prefab_hero;
    public GameObject prefab_hero1;
    public GameObject prefab_kaboom;
    public GameObject prefab_kiss;
    public GameObject prefab_moon;
    public GameObject prefab_nube;
    public GameObject prefab_nube2;
    public GameObject prefab_pow1;
    public GameObject prefab_pow2;
    public GameObject prefab_pow3;
    public GameObject prefab_power;
    public GameObject prefab_rainbow;
    public GameObject prefab_saturn;
    public GameObject prefab_saving;
    public GameObject prefab_slow;
    public GameObject prefab_smash;
    public GameObject prefab_stars;
    public GameObject prefab_stars2;
    public GameObject prefab_stars3;
    public GameObject prefab_stars4;
    public GameObject prefab_thunk;
    public GameObject prefab_vroom;
    public GameObject prefab_wham01;
    public GameObject prefab_world;
    public GameObject prefab_zap;
    public GameObject prefab_zoom;
    public GameObject prefab_zoom2;

    /// <summary>
    /// One field per letter, 27 in all, with prefab_enye placed between n and o. Each is read by a
    /// crear_ method of the same suffix, and the methods appear in the same order.
    /// </summary>
    public GameObject prefab_a;
    public GameObject prefab_b;
    public GameObject prefab_c;
    public GameObject prefab_d;
    public GameObject prefab_e;
    public GameObject prefab_f;
    public GameObject prefab_g;
    public GameObject prefab_h;
    public GameObject prefab_i;
    public GameObject prefab_j;
    public GameObject prefab_k;
    public GameObject prefab_l;
    public GameObject prefab_m;
    public GameObject prefab_n;
    public GameObject prefab_enye;
    public GameObject prefab_o;
    public GameObject prefab_p;
    public GameObject prefab_q;
    public GameObject prefab_r;
    public GameObject prefab_s;
    public GameObject prefab_t;
    public GameObject prefab_u;
    public GameObject prefab_v;
    public GameObject prefab_w;
    public GameObject prefab_x;
    public GameObject prefab_y;
    public GameObject prefab_z;
    /// <summary>
    /// Holds the clone made by the most recent successful creation call. Earlier clones drop out of
    /// it when it is overwritten, so only the tag-based removal methods can still reach them. It is
    /// public, so it shows in the Inspector and other code can also assign it.
    /// </summary>
    public GameObject ultimo;

    /// <summary>
    /// Parent of every clone. Each creation method reads padre.transform while building its
    /// Instantiate arguments, so if padre is unassigned the call throws before any copy is made.
    /// Destroying padre also destroys every clone under it.
    /// </summary>
    public GameObject padre;

    /// <summary>
    /// Offset along the parent's local z axis shared by all creation methods. With -800, each clone
    /// ends at local (0, 0, -800), and two calls in a row place two clones at the same point. The
    /// field is private and not serialized, so only code can change it, and one change moves all
    /// creation methods together.
    /// </summary>
    float distancia = -800;

    /// <summary>
    /// Empty because every reference comes from the Inspector and no clone exists until a creation
    /// method runs.
    /// </summary>
    void Start()
    {
    }

    /// <summary>
    /// Empty, so nothing is spawned or removed per frame; all work runs only on direct calls to the
    /// public methods.
    /// </summary>
    void Update()
    {
        
    }

    /// <summary>
    /// Pattern shared by every creation method: Instantiate receives the position as a world point,
    /// then the next line restates it as a local offset. If padre is unrotated, unscaled and at
    /// world (10, 0, 0), the clone first appears at world (0, 0, -800) and then moves to world (10,
    /// 0, -800).
    /// </summary>
    public void crearbatman_batarang4()
    {
        // The identity rotation given here is applied as a world rotation, so the clone starts
        // unrotated in world space even when padre is rotated. Only the position is restated
        // afterwards. Unity appends (Clone) to the copy's name, which helps when looking for it in
        // the Hierarchy.
        ultimo = Instantiate(prefabbat_batarang4, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        // This line must come after Instantiate because it needs the clone to be parented already.
        // Without it, moving, rotating or scaling padre would leave the clone at the fixed world
        // point instead of at the offset inside padre.
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// If prefabbat_correr is unassigned, Instantiate throws before the assignment runs, so ultimo
    /// keeps the previous clone and no object is added.
    /// </summary>
    public void crearbatman_correr()
    {
        ultimo = Instantiate(prefabbat_correr, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Only the prefab field differs from the methods above. The parent, offset and rotation steps
    /// are the same, so a change to placement has to be repeated in every creation method.
    /// </summary>
    public void crearbatman_logo()
    {
        ultimo = Instantiate(prefabbat_logo, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearbatman_logo2()
    {
        ultimo = Instantiate(prefabbat_logo2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearbatman_logo4()
    {
        ultimo = Instantiate(prefabbat_logo4, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Calling this twice leaves two clones at the same local point. Only the second is stored in
    /// ultimo, and the first can then only be removed by the tag-based methods.
    /// </summary>
    public void crearbatman_pose()
    {
        // Awake and OnEnable of scripts on the prefab run inside Instantiate, before the next line
        // runs. Those scripts therefore see the world position (0, 0, -800), and Start, which runs
        // later, sees the final local offset.
        ultimo = Instantiate(prefabbat_pose, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearbatman_salto()
    {
        ultimo = Instantiate(prefabbat_salto, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// The clone keeps the prefab's own local scale, so its size in the world is that scale
    /// multiplied by padre's scale.
    /// </summary>
    public void crearbatman_girl1()
    {
        ultimo = Instantiate(prefabbat_girl1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearbatman_girl2()
    {
        ultimo = Instantiate(prefabbat_girl2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearbatman_girl3()
    {
        ultimo = Instantiate(prefabbat_girl3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// First method of the second block. It reads a different prefab field but follows the same
    /// placement steps as the first block.
    /// </summary>
    public void crearsuper_cadenas()
    {
        ultimo = Instantiate(prefabsuper_cadenas, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_logo()
    {
        // The prefab asset is only read; all later edits through ultimo change the clone in the
        // scene, not the asset.
        ultimo = Instantiate(prefabsuper_logo, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_logo1()
    {
        ultimo = Instantiate(prefabsuper_logo1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_logo2()
    {
        ultimo = Instantiate(prefabsuper_logo2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_muro()
    {
        ultimo = Instantiate(prefabsuper_muro, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_rayo()
    {
        ultimo = Instantiate(prefabsuper_rayo, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_volando()
    {
        ultimo = Instantiate(prefabsuper_volando, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_superg1()
    {
        ultimo = Instantiate(prefabsuper_superg1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_superg2()
    {
        ultimo = Instantiate(prefabsuper_superg2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_superg3()
    {
        ultimo = Instantiate(prefabsuper_superg3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Reads prefabsuper_wonder1 even though the method name is spelled womder. Nothing links the
    /// two names except this line, so renaming either one means updating this call by hand.
    /// </summary>
    public void crearsuper_womder1()
    {
        ultimo = Instantiate(prefabsuper_wonder1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_womder2()
    {
        ultimo = Instantiate(prefabsuper_wonder2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearsuper_womder3()
    {
        ultimo = Instantiate(prefabsuper_wonder3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// First method of the third block. A failed Instantiate here, for example on an empty field,
    /// leaves ultimo pointing at whatever clone an earlier call made.
    /// </summary>
    public void crearmalos_enigma1()
    {
        ultimo = Instantiate(prefabmalos_enigma1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_enigma2()
    {
        ultimo = Instantiate(prefabmalos_enigma2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_penguin1()
    {
        ultimo = Instantiate(prefabmalos_penguin1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_penguin2()
    {
        ultimo = Instantiate(prefabmalos_penguin2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// The identifier has a digit right after the underscore. C# allows this because the name as a
    /// whole starts with a letter.
    /// </summary>
    public void crearmalos_2face()
    {
        ultimo = Instantiate(prefabmalos_2face, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_freeze1()
    {
        ultimo = Instantiate(prefabmalos_freeze1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_freeze2()
    {
        ultimo = Instantiate(prefabmalos_freeze2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_joker1()
    {
        ultimo = Instantiate(prefabmalos_joker1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_joker2()
    {
        ultimo = Instantiate(prefabmalos_joker2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crearmalos_joker3()
    {
        ultimo = Instantiate(prefabmalos_joker3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// First of the single-prefab methods. Each one stores its clone in ultimo in the same way, so
    /// any of them can be undone with eliminarultimo until another creation call runs.
    /// </summary>
    public void crear_action()
    {
        ultimo = Instantiate(prefab_action, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_awesome()
    {
        ultimo = Instantiate(prefab_awesome, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_bad()
    {
        ultimo = Instantiate(prefab_bad, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_bam()
    {
        ultimo = Instantiate(prefab_bam, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_batsign()
    {
        ultimo = Instantiate(prefab_batsign, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_boing()
    {
        ultimo = Instantiate(prefab_boing, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_boom()
    {
        ultimo = Instantiate(prefab_boom, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_city()
    {
        ultimo = Instantiate(prefab_city, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// The four corazon methods read four separate fields, so each one can point at a different
    /// prefab or at the same one.
    /// </summary>
    public void crear_corazon()
    {
        ultimo = Instantiate(prefab_corazon, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_corazon2()
    {
        ultimo = Instantiate(prefab_corazon2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_corazon3()
    {
        ultimo = Instantiate(prefab_corazon3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_corazon4()
    {
        ultimo = Instantiate(prefab_corazon4, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_crash()
    {
        ultimo = Instantiate(prefab_crash, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_crime()
    {
        ultimo = Instantiate(prefab_crime, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_crunch()
    {
        ultimo = Instantiate(prefab_crunch, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_friends()
    {
        ultimo = Instantiate(prefab_friends, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_galaxy()
    {
        ultimo = Instantiate(prefab_galaxy, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_girls()
    {
        ultimo = Instantiate(prefab_girls, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_ha()
    {
        ultimo = Instantiate(prefab_ha, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_ha2()
    {
        ultimo = Instantiate(prefab_ha2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_hero()
    {
        ultimo = Instantiate(prefab_hero, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_hero1()
    {
        ultimo = Instantiate(prefab_hero1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_kaboom()
    {
        ultimo = Instantiate(prefab_kaboom, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_kiss()
    {
        ultimo = Instantiate(prefab_kiss, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_moon()
    {
        ultimo = Instantiate(prefab_moon, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_nube()
    {
        ultimo = Instantiate(prefab_nube, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_nube2()
    {
        ultimo = Instantiate(prefab_nube2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_pow1()
    {
        ultimo = Instantiate(prefab_pow1, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_pow2()
    {
        ultimo = Instantiate(prefab_pow2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_pow3()
    {
        ultimo = Instantiate(prefab_pow3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_power()
    {
        ultimo = Instantiate(prefab_power, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_rainbow()
    {
        ultimo = Instantiate(prefab_rainbow, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_saturn()
    {
        ultimo = Instantiate(prefab_saturn, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_saving()
    {
        ultimo = Instantiate(prefab_saving, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_slow()
    {
        ultimo = Instantiate(prefab_slow, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_smash()
    {
        ultimo = Instantiate(prefab_smash, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// If the prefab is inactive, the clone is inactive too. The tag search in the removal methods
    /// then skips it, and only eliminarultimo can still reach it through ultimo.
    /// </summary>
    public void crear_stars()
    {
        ultimo = Instantiate(prefab_stars, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_stars2()
    {
        ultimo = Instantiate(prefab_stars2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_stars3()
    {
        ultimo = Instantiate(prefab_stars3, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_stars4()
    {
        ultimo = Instantiate(prefab_stars4, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_thunk()
    {
        ultimo = Instantiate(prefab_thunk, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_vroom()
    {
        ultimo = Instantiate(prefab_vroom, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_wham()
    {
        // Reads prefab_wham01 although the method is named crear_wham, the one name in this block
        // without its field's suffix.
        ultimo = Instantiate(prefab_wham01, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_world()
    {
        ultimo = Instantiate(prefab_world, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_zap()
    {
        ultimo = Instantiate(prefab_zap, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_zoom()
    {
        ultimo = Instantiate(prefab_zoom, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_zoom2()
    {
        ultimo = Instantiate(prefab_zoom2, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }


    /// <summary>
    /// Letter methods place clones exactly like the others. Spelling a word by calling several of
    /// them in turn stacks every letter at local (0, 0, -800), because no method changes distancia
    /// or any other offset.
    /// </summary>
    public void crear_a()
    {
        ultimo = Instantiate(prefab_a, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_b()
    {
        ultimo = Instantiate(prefab_b, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_c()
    {
        ultimo = Instantiate(prefab_c, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_d()
    {
        ultimo = Instantiate(prefab_d, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_e()
    {
        ultimo = Instantiate(prefab_e, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_f()
    {
        ultimo = Instantiate(prefab_f, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_g()
    {
        ultimo = Instantiate(prefab_g, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_h()
    {
        ultimo = Instantiate(prefab_h, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_i()
    {
        ultimo = Instantiate(prefab_i, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_j()
    {
        ultimo = Instantiate(prefab_j, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_k()
    {
        ultimo = Instantiate(prefab_k, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_l()
    {
        ultimo = Instantiate(prefab_l, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_m()
    {
        ultimo = Instantiate(prefab_m, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_n()
    {
        ultimo = Instantiate(prefab_n, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Sits between crear_n and crear_o to match the order of the letter fields, and reads
    /// prefab_enye.
    /// </summary>
    public void crear_enye()
    {
        ultimo = Instantiate(prefab_enye, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_o()
    {
        ultimo = Instantiate(prefab_o, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_p()
    {
        ultimo = Instantiate(prefab_p, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_q()
    {
        ultimo = Instantiate(prefab_q, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_r()
    {
        ultimo = Instantiate(prefab_r, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_s()
    {
        ultimo = Instantiate(prefab_s, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_t()
    {
        ultimo = Instantiate(prefab_t, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_u()
    {
        ultimo = Instantiate(prefab_u, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_v()
    {
        ultimo = Instantiate(prefab_v, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_w()
    {
        ultimo = Instantiate(prefab_w, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_x()
    {
        ultimo = Instantiate(prefab_x, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    public void crear_y()
    {
        ultimo = Instantiate(prefab_y, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Last creation method. After a run of letter calls, ultimo holds only the final letter, so
    /// eliminarultimo removes that letter and nothing else.
    /// </summary>
    public void crear_z()
    {
        ultimo = Instantiate(prefab_z, new Vector3(0f, 0f, distancia), Quaternion.Euler(0f, 0f, 0f), padre.transform);
        ultimo.transform.localPosition = new Vector3(0f, 0f, distancia);
    }

    /// <summary>
    /// Removes every active object tagged molto, whether or not a creation method made it. Inactive
    /// objects are not returned by the search and stay in the scene. Clones are removed only if
    /// their prefabs carry that tag.
    /// </summary>
    public void eliminartodo()
    {
        // FindGameObjectsWithTag throws if the tag is not defined in the project's tag list. When
        // nothing matches, it returns an empty array rather than null, which is what the Length
        // check below depends on.
        GameObject[] pegatinas = GameObject.FindGameObjectsWithTag("molto");

        if (pegatinas.Length > 0)
        {
            // Destroy only marks each object and the actual removal happens after the current
            // frame's update. The array therefore stays valid for the whole loop, and none of the
            // found objects disappears mid-iteration.
            for (int i = 0; i < pegatinas.Length; i++)
            {
                // If ultimo is among the destroyed objects, it afterwards compares equal to null
                // under Unity's overloaded equality, even though the field itself is not cleared.
                Destroy(pegatinas[i]);
            }
        }
        else
        {
            // With nothing tagged, the method only writes a message to the console and throws
            // nothing.
            Debug.Log("nada");
        }
    }

    /// <summary>
    /// Removes only the clone in ultimo. Older clones were dropped from ultimo when newer ones
    /// replaced it, so they need eliminartodo or eliminarunoauno. If other code or the Inspector
    /// set ultimo, that object is what gets destroyed.
    /// </summary>
    public void eliminarultimo()
    {
        Destroy(ultimo);
    }

    /// <summary>
    /// Removes one tagged object per call, chosen as the last element of the array in whatever
    /// order the search returns. This object is not tied to ultimo. With three matches, index 2 is
    /// destroyed and two remain. Because destruction is deferred to the end of the frame, a second
    /// call in the same frame still finds all three and picks the same index again.
    /// </summary>
    public void eliminarunoauno()
    {
        // The same search as in eliminartodo, so the same rules apply: the tag must exist, only
        // active objects are returned, and an empty result is a zero-length array.
        GameObject[] pegatinas = GameObject.FindGameObjectsWithTag("molto");

        if (pegatinas.Length > 0)
        {
            // Length - 1 is a valid index only because the branch has already checked Length > 0;
            // with an empty array it would be -1.
            Destroy(pegatinas[pegatinas.Length - 1]);
        }
        else
        {
            // The empty case only logs a message, so calling this repeatedly after everything is
            // gone produces console output and nothing else.
            Debug.Log("vacio");
        }
    }
}
