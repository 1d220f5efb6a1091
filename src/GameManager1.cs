/*
 * Static fields hold volume, sensitivity and selection flags shared by all scripts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class GameManager1 : MonoBehaviour
{
    /// <summary>
    /// Being static, these values persist across scene loads.
    /// </summary>
    public static float music_volume, sound_volume,sensitivity_volume;
    public static bool make_weapon_selection, make_character_selection;

}
