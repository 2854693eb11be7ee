/*
 * On any 2D collision, destroys the other object if its name is exactly Bronze(Clone),
 * Silver(Clone) or Gold(Clone); any other object is left alone.
 */
using UnityEngine;

public class DestroyCoins : MonoBehaviour {

    void OnCollisionEnter2D (Collision2D col)
    {
        if (col.gameObject.name == "Bronze(Clone)")
        {
            Destroy(col.gameObject);
        }

        if (col.gameObject.name == "Silver(Clone)")
        {
            Destroy(col.gameObject);
        }

        if (col.gameObject.name == "Gold(Clone)")
        {
            Destroy(col.gameObject);
        }
    }
}
