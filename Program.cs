/*
 * Drives a FourCornersController from console input: Start runs once via reflection, then each
 * line sets the q, up and down keys by substring, calls Update and prints each corner's position
 * and scale.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;

var c = new FourCornersController();
for (int i = 0; i < 4; i++)
	c.Corners[i] = new Transform { localPosition = new Vector3(i % 2 * 2 - 1, i / 2 * 2 - 1, 0) };
void Call(string m) => typeof(FourCornersController).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null);
Call("Start");
var k = Keyboard.current;
string line;
while (!Application.quitting && (line = Console.ReadLine()) != null) {
	k.qKey.Set(line.Contains("q"));
	k.upArrowKey.Set(line.Contains("up"));
	k.downArrowKey.Set(line.Contains("down"));
	Call("Update");
	Console.WriteLine(string.Join(" ", Array.ConvertAll(c.Corners, t => $"{t.localPosition} {t.localScale}")));
}
