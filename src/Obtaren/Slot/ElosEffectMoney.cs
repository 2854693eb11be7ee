/*
 * Shows a floating money popup. SetText fills in the amount and hint, moves the popup by up to 50
 * units on each axis and scales the font with the amount. Play then fades it in and out while it
 * rises, and destroys it afterward.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;

namespace Obtaren.Slot
{
    public class ElosEffectMoney : MonoBehaviour
    {
        public Text textAmount;
        public Text textHint;
        public CanvasGroup cg;

        public Ease ease;

        public ElosEffectMoney SetText(int amount, string hint)
        {
            textAmount.text = string.Empty + amount;
            textHint.text   = hint;

            Vector2 v = transform.localPosition;
            v.x += Random.Range(-50f, 50f);
            v.y += Random.Range(-50f, 50f);
            transform.localPosition = v;

            // Integer division, then clamped: 200 gives 60 + 40 = 100, 450 or more gives 150, and
            // small or negative amounts give 60.
            int size = Mathf.Clamp(60 + amount / 5, 60, 150);
            textAmount.fontSize = size;
            textHint.fontSize = (int)(size * 0.7f);

            return this;
        }

        public void Play(float y, float duration)
        {
            cg.alpha = 0;
            // Two yoyo loops of half the duration each make a fade in and then out over the full
            // duration. The move lasts 0.1 s longer, so the object is destroyed after the fade
            // ends.
            cg.DOFade(1, duration * 0.5f).SetLoops(2, LoopType.Yoyo).SetEase(ease);
            transform.DOLocalMoveY(transform.localPosition.y + y, duration + 0.1f)
                .OnComplete(() =>
                {
                    Destroy(gameObject);
                });
        }
    }
}
