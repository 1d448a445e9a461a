#:include src/Assets/*.cs
#:include stubs/*.cs
using UnityEngine;

var screen = new fade { fadeOutTexture = new() };
var wanderer = new move { moveSpeed = 1, maxX = 3, maxY = 2 };
for (var frame = 1; frame <= 40; frame++)
{
	if (frame == 25)
	{
		screen.fadeOut();
	}
	MonoBehaviour.Frame(0.1f, screen, wanderer);
	Console.WriteLine($"{Time.time:0.0} {GUI.color.a:0.0} {wanderer.transform.position}");
}
