/*
 * Shows a camera feed on a RawImage and, each frame, matches its aspect ratio, mirroring and
 * rotation to the live texture. Start chooses a camera and sets camAvailable, and Update does
 * nothing until that flag is true.
 */
using UnityEngine;
using UnityEngine.UI;

public class TakePhoto : MonoBehaviour
{
    public RawImage background;
    public AspectRatioFitter fit;
    private bool camAvailable;
    private WebCamTexture backCam;
    private Texture defaultBackground;
    private Texture2D texture2D;

    // Start is called before the first frame update
    void Start()
    {
        WebCamDevice[] devices = WebCamTexture.devices;
        if (devices.Length == 0)
        {
            camAvailable = false;
            return;
        }
        // The loop keeps the last rear-facing device it finds, and the first device is the
        // fallback.
        for (int i = 0; i < devices.Length; i++)
        {
            if (devices[i].isFrontFacing == false)
            {
                backCam = new WebCamTexture(devices[i].name, Screen.width, Screen.height);
            }
        }
        if (backCam == null)
        {
            backCam = new WebCamTexture(devices[0].name, Screen.width, Screen.height);
            if (backCam == null)
            {
                return;
            }
        }
        backCam.Play();
        background.texture = backCam;
        defaultBackground = background.texture;
        camAvailable = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (camAvailable == false)
        {
            return;
        }
        // The cast keeps the fraction, so 1280 by 720 gives about 1.78.
        float ratio = (float)backCam.width / backCam.height;
        fit.aspectRatio = ratio;
        float scaleY = backCam.videoVerticallyMirrored ? -1f : 1f;
        // X is always flipped, and Y is flipped unless the feed is already vertically mirrored.
        background.rectTransform.localScale = new Vector3(-1f, -scaleY, 1f);
        int orient = backCam.videoRotationAngle;
        background.rectTransform.localEulerAngles = new Vector3(0, 0, orient);
    }
}
