using UnityEngine;

/// <summary>
/// Keeps the first manager object alive across scene loads and destroys any copy a later scene
/// brings.
/// </summary>
public class GameManagers : MonoBehaviour
{
    public static GameManagers dataManager;
    // Call this method as soon as the script instance is being loaded (built in method) 
    private void Awake()
    {
        //if the game manager is empty insert the current class holding the script
        if (dataManager == null)        
        {
            //sets the Instance holder
            DontDestroyOnLoad(gameObject);
            dataManager = this;
        }
        //if the game manager is not empty destroy the current game object
        else if (dataManager != this)
        {
            // Deletes the whole duplicate GameObject, so the manager components on it go too,
            // leaving only the first set.
            Destroy(gameObject);
        }
    }
}
