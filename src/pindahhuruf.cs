using UnityEngine;

/// <summary>
/// Toggles between the uppercase and lowercase letter sets; only one is active after either call.
/// </summary>
public class pindahhuruf : MonoBehaviour
{
    public GameObject hurufbesar;
    public GameObject hurufkecil;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void kecil()
    {
        hurufkecil.SetActive(true);
        hurufbesar.SetActive(false);
    }
    public void besar()
    {
        hurufkecil.SetActive(false);
        hurufbesar.SetActive(true);
    }
}
