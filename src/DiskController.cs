/*
 * Once, when the main menu first loads, flattens the scaled-space mesh of the body named Disk and
 * gives it a transparent diffuse material with the "/blank" texture.
 */
using UnityEngine;


namespace DiskController
{
    [KSPAddon(KSPAddon.Startup.MainMenu, true)]
    public partial class DiskController : MonoBehaviour
    {
        CelestialBody diskBody;

        void Start()
        {
            diskBody = FlightGlobals.GetBodyByName("Disk");
            Vector3 scale = diskBody.scaledBody.GetComponentInChildren<MeshFilter>().transform.localScale;
            // Only the y axis shrinks, so a y scale of 80 becomes 1 while x and z stay unchanged.
            diskBody.scaledBody.GetComponentInChildren<MeshFilter>().transform.localScale = new Vector3(scale.x, scale.y / 80f, scale.z);

            diskBody.scaledBody.GetComponentInChildren<Renderer>().material.shader = Shader.Find("Transparent/Diffuse");
            diskBody.scaledBody.GetComponentInChildren<Renderer>().material.SetTexture("_MainTex",GameDatabase.Instance.GetTexture("/blank",false));
            
        }
    }
}
