/*
 * Runs a controller against a list of bodies named on the command line and prints each body
 * afterwards, so any changes the controller makes to them can be seen. The default compile items
 * setting brings the other source files in the folder into the build.
 */
#:property EnableDefaultCompileItems=true
// Stand-in for the Unity engine and the game; its first lines do the game's part.
FlightGlobals.Bodies = args.Select(name => new CelestialBody(name)).ToList();
// The Start method is found by name and must take no parameters and return void to bind to Action,
// or this call throws.
Delegate.CreateDelegate(typeof(Action), new DiskController.DiskController(), "Start").DynamicInvoke();
// Record printing includes the public fields of each body, nested records included.
FlightGlobals.Bodies.ForEach(Console.WriteLine);

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);
    public record Shader(string name) { public static Shader Find(string name) => new(name); }
    /// <summary>
    /// The name argument is ignored, so each call replaces the single stored texture.
    /// </summary>
    public record Material { public Shader shader; public string mainTexture; public void SetTexture(string name, string texture) => mainTexture = texture; }
    public record Transform { public Vector3 localScale = new(1, 1, 1); }
    public record MeshFilter { public Transform transform = new(); }
    public record Renderer { public Material material = new(); }
    /// <summary>
    /// Returns the mesh filter when T matches it, else the renderer when T matches that, else null.
    /// </summary>
    public record GameObject { public MeshFilter meshFilter = new(); public Renderer renderer = new(); public T GetComponentInChildren<T>() where T : class => meshFilter as T ?? renderer as T; }
    public class MonoBehaviour { }
}

public class KSPAddon(KSPAddon.Startup startup, bool once) : Attribute { public enum Startup { MainMenu } }
public record CelestialBody(string bodyName) { public UnityEngine.GameObject scaledBody = new(); }
/// <summary>
/// Find returns null for an unknown name, and Bodies stays null until the top-level code assigns
/// it.
/// </summary>
public static class FlightGlobals { public static List<CelestialBody> Bodies; public static CelestialBody GetBodyByName(string name) => Bodies.Find(b => b.bodyName == name); }
/// <summary>
/// Returns the url unchanged.
/// </summary>
public class GameDatabase { public static GameDatabase Instance = new(); public string GetTexture(string url, bool asNormalMap) => url; }
