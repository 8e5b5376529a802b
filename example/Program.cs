// Starts the game as the engine would: builds the scene, plays its first frame, then turns each
// line typed on standard input into an event (see Scene.Do). Set NOTICE_URL to read the notices
// from another server.
using System;
using UnityEngine;

Scene.Build(Environment.GetEnvironmentVariable("NOTICE_URL"));
Scene.Do("wait 0");
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
    Scene.Do(line);
PlayerPrefs.Save();
