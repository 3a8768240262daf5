using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Responsible for loading in the currently selected language assets, queries, and applies them across all scene elements
/// </summary>
public partial class LanguageManager : MonoBehaviour
{
    /// <summary>
    /// Static, so all scenes share one reference; null until assigned.
    /// </summary>
    public static LanguageManager Instance;

    /// <summary>
    /// Public, so Unity serializes it and shows it in the Inspector.
    /// </summary>
    public SystemLanguage systemLanguage;
}
