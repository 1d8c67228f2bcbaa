/*
 * Applies textures to a cube's six panels, with opposite faces sharing one texture, and can
 * restore the default set, reactivate the cube or store an ICubeMode for other code to read.
 */
using UnityEngine;

public class CubeManager : MonoBehaviour {

    public Texture defaultFrontTexture;
    public Texture defaultSideTexture;
    public Texture defaultTopTexture;

    public GameObject leftPanel;
    public GameObject rightPanel;
    public GameObject frontPanel;
    public GameObject backPanel;
    public GameObject topPanel;
    public GameObject bottomPanel;

    public ICubeMode cubeMode;
    public Animator myAnimator;

    void Start()
    {
        
    }

    void Awake()
    {
        // Cached in Awake so it is set before any Start runs; it stays null if no Animator is
        // attached.
        myAnimator = GetComponent<Animator>();
    }

    void Update()
    {

    }

    public void ChangeTexture(GameObject obj, Texture newTexture)
    {
        // Reading material gives this renderer its own material instance, so other objects sharing
        // that material keep their texture.
        obj.GetComponent<Renderer>().material.mainTexture = newTexture;
    }

    public void ChangeAllTextures(Texture front, Texture side, Texture top)
    {
        ChangeTexture(frontPanel, front);
        ChangeTexture(backPanel, front);
        ChangeTexture(leftPanel, side);
        ChangeTexture(rightPanel, side);
        ChangeTexture(topPanel, top);
        ChangeTexture(bottomPanel, top);
    }

    public void LoadDefaultCube()
    {
        ChangeAllTextures(defaultFrontTexture, defaultSideTexture, defaultTopTexture);
    }

    public void SetCubeVisible()
    {
        gameObject.SetActive(true);
    }

    public void setCubeMode(ICubeMode cubeMode)
    {
        this.cubeMode = cubeMode;
    }
}
