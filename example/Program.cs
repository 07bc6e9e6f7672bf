// The console host: it does the Unity player's part. It builds the scenes, loads Preload, then reads one command
// a line (from the keyboard or piped in) and runs a frame after each.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Opens the prefs file named by the first argument, or "playerprefs.json" when none is given.
    /// It registers the scenes before Start is handed "Preload", one of the names Register adds. It
    /// then runs Preload for 1 second, the same unit the wait command passes to Run.
    /// </summary>
    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        PlayerPrefs.Open(args.Length > 0 ? args[0] : "playerprefs.json");
        Scenes.Register();
        Player.Start("Preload");
        Player.Run(1f);
        string line;
        // ReadLine gives null at the end of piped input, and that ends the loop just as quit does.
        // A quit line returns false before its frame, so no frame follows it. Every other line,
        // blank ones included, is followed by exactly one Frame.
        while ((line = Console.ReadLine()) != null && Command(line.Trim()))
        {
            Player.Frame();
        }
        // Prefs are written only once the loop has ended normally.
        PlayerPrefs.Save();
    }

    // One typed command; false on quit.
    public static bool Command(string line)
    {
        // Main trims each line, so blank input arrives here as the empty string. Returning before
        // Split keeps words[0] from reading an empty array.
        if (line == "")
        {
            return true;
        }
        Console.WriteLine("> " + line);
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // rest is the line after the command word, with its inner spaces kept. For example, "tap
        // Main Camera" gives words[0] "tap" and rest "Main Camera".
        string rest = line.Substring(words[0].Length).Trim();
        switch (words[0])
        {
            case "tap":
                if (!Player.Tap(rest))
                {
                    Console.WriteLine("No active object " + rest);
                }
                break;
            case "send":
                // The method is the last word and the object name is everything before it, so
                // names may hold spaces: "send Main Camera Foo" finds "Main Camera" and sends
                // "Foo". With no space the target stays null and the usage line prints.
                int space = rest.LastIndexOf(' ');
                GameObject target = space < 0 ? null : GameObject.Find(rest.Substring(0, space));
                if (target == null)
                {
                    Console.WriteLine("Usage: send NAME METHOD, NAME an active object");
                    break;
                }
                target.SendMessage(rest.Substring(space + 1));
                break;
            case "answer":
                MessageState state;
                // Parsing ignores case, so "yes" and "YES" select the same state. The message also
                // prints when Answer returns false.
                if (!Enum.TryParse(rest, true, out state) || !NativePopups.Answer(state))
                {
                    Console.WriteLine("No pop-up is open, or the answer is not one of YES NO RATED REMIND DECLINED");
                }
                break;
            case "wait":
                float seconds;
                // Invariant culture makes "0.5" parse with a dot whatever the machine's locale.
                if (!float.TryParse(rest, CultureInfo.InvariantCulture, out seconds))
                {
                    Console.WriteLine("Usage: wait SECONDS, a number");
                    break;
                }
                Player.Run(seconds);
                break;
            case "tilt":
                float x, y, z;
                // The numbers come from words rather than rest, so anything after the third number
                // is ignored. The vector is what C0S5Level8 reads back through Input.acceleration.
                if (words.Length < 4 || !float.TryParse(words[1], CultureInfo.InvariantCulture, out x) || !float.TryParse(words[2], CultureInfo.InvariantCulture, out y) || !float.TryParse(words[3], CultureInfo.InvariantCulture, out z))
                {
                    Console.WriteLine("Usage: tilt X Y Z, three numbers");
                    break;
                }
                Input.acceleration = new Vector3(x, y, z);
                break;
            case "net":
                // Any argument but "off", including none at all, makes the network reachable.
                Application.internetReachability = rest == "off" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            case "pause":
                Player.Pause(true);
                break;
            case "resume":
                Player.Pause(false);
                break;
            case "show":
                Console.WriteLine("Scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + (NativePopups.open != null ? ", pop-up open: " + NativePopups.open : ""));
                foreach (GameObject root in Player.Roots())
                {
                    Show(root, "");
                }
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("Commands: tap NAME, send NAME METHOD, answer STATE, wait SECONDS, tilt X Y Z, net on|off, pause, resume, show, quit");
                break;
        }
        return true;
    }

    /// <summary>
    /// Prints an active object with its text and sprite, then its children two spaces deeper. An
    /// inactive object returns before its children, so a whole hidden subtree, such as a screen
    /// built by Scenes.Hidden, is left out.
    /// </summary>
    static void Show(GameObject go, string indent)
    {
        if (!go.activeSelf)
        {
            return;
        }
        string line = indent + go.name;
        Text text = go.GetComponent<Text>();
        TextMesh mesh = go.GetComponent<TextMesh>();
        tk2dTextMesh tk2dText = go.GetComponent<tk2dTextMesh>();
        tk2dSprite sprite = go.GetComponent<tk2dSprite>();
        // A Text wins over a TextMesh, and a TextMesh over a tk2dTextMesh. Newlines become spaces
        // so each object stays on one output line.
        string shown = text != null ? text.text : mesh != null ? mesh.text : tk2dText != null ? tk2dText.text : null;
        if (!string.IsNullOrEmpty(shown))
        {
            line += " \"" + shown.Replace("\n", " ") + "\"";
        }
        if (sprite != null && sprite.CurrentSprite.name != null)
        {
            // ", hidden" marks a sprite whose colour is Color.clear.
            line += " [" + sprite.CurrentSprite.name + (sprite.color == Color.clear ? ", hidden" : "") + "]";
        }
        Console.WriteLine(line);
        foreach (Transform child in go.transform)
        {
            Show(child.gameObject, indent + "  ");
        }
    }
}
