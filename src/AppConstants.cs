/*
 * Declares two public string constants that other code can read through the class name.
 */
using UnityEngine;

public class AppConstants : MonoBehaviour
{
    public const string IS_FIRST_TIME = "firsttime";
    public const string gamelevel = "gamelevel";
}
