/*
 * Scrolls one line of text leftward in an endless loop across a bar of width visualWidth,
 * restarting it from the bar's right half-width.
 */
using UnityEngine;
using DG.Tweening;

public class HorizontalBar : MonoBehaviour
{
    public EasyFontTextMesh barText1;
    public float visualWidth;
    private float textLength;
    private float originalX;

    public void SetString(string barText)
    {
        originalX = visualWidth / 2;
        Reset();
        barText1.text = barText;
        textLength = barText.Length * barText1.Size;
        // Duration scales with text length over bar width: 5 characters at size 2 with width 10
        // gives 10 seconds.
        float time = textLength / visualWidth * 10;
        barText1.transform.DOLocalMoveX(originalX - visualWidth - textLength, time).SetLoops(-1, LoopType.Restart);
    }
    void Reset()
    {
        barText1.transform.DOKill();
        barText1.text = string.Empty;
        barText1.transform.localPosition = originalX * Vector3.right;
    }
}
