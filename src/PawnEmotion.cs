/*
 * Unity component whose only state is one public emotion type value.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class PawnEmotion : MonoBehaviour
{
    // Inspector variables:

    public PawnEmotionType m_EmotionType;
}
