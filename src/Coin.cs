/*
 * A falling coin that, when pressed, plays a sound, adds one to the matching static total in
 * ClickerManager and destroys itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Coin : MonoBehaviour, IPointerDownHandler
{
    private AudioManager audioManager;
    // Use this for initialization
    void Awake ()
    {
        audioManager = AudioManager.instance;
    }

    private void Start()
    {
        // Each coin gets its own gravity between 0.01 and 0.07, so coins fall at different speeds.
        gameObject.GetComponent<Rigidbody2D>().gravityScale = UnityEngine.Random.Range(0.01f, 0.07f);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        audioManager.PlaySound("BonusSpin", false);
        // The kind is read from the instance name, which Instantiate forms as the prefab name
        // followed by (Clone).
        if (gameObject.name == "Bronze(Clone)")
        {
            ClickerManager.bronzeTotal += 1;
        }
        if (gameObject.name == "Silver(Clone)")
        {
            ClickerManager.silverTotal += 1;
        }
        if (gameObject.name == "Gold(Clone)")
        {
            ClickerManager.goldTotal += 1;
        }
        Destroy(gameObject);
    }
}
