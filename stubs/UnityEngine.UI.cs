// A plain stand-in for the engine's UI text.
namespace UnityEngine.UI;

public class Text
{
}
