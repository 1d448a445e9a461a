#:include src/Assets/*.cs
#:include stubs/*.cs
using static System.Diagnostics.Trace;
using UnityEngine;

var screen = new fade();
var wanderer = new move { moveSpeed = 10, minX = -1, maxX = 1, minY = -1, maxY = 1 };
for (var frame = 1; frame <= 30; frame++)
{
	if (frame == 21)
	{
		Assert(GUI.color.a == 0);
		screen.fadeOut();
	}
	MonoBehaviour.Frame(0.1f, screen, wanderer);
	Assert(frame > 5 || GUI.color.a == 1);
	Assert(wanderer.transform.position is { x: >= -1 and <= 1, y: >= -1 and <= 1 });
}
Assert(GUI.color.a == 1 && wanderer.transform.position != default);
