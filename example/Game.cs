#:project ../src
// Plays the engine's part (a scene's foundation) and a game script's (the Game Center calls).
using System;
using UnityEngine;
using uxLib;
using uxLib.GameCenter;

new GameObject("uxFoundation").AddComponent<uxFoundation_iOS>().StartSdk();

uxGameCenterManager manager = uxGameCenterManager.Instance.StartSdk();
manager.Leaderboards["highscore"] = long.Parse(args[0]);
manager.Achievements["first_game"] = 100;
manager.Authenticate();
manager.SubmitScores();
manager.ShowLeaderboards();
Console.WriteLine($"{manager.name}: {manager.GetType().Name}, authenticated: {manager.IsAuthenticated()}, {manager.SyncState}");
