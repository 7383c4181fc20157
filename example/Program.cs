// The start: plays Unity's part when the play scene loads. It makes the scene's objects that
// GameController.Start and its Init calls look up, sends Start to them as Unity does, and prints
// what the start set.
using System;
using PathologicalGames;
using UnityEngine;

Application.LoadLevel("PlayGameScene");

GameObject itemPool = new GameObject("ItemPool");
itemPool.AddComponent<SpawnPool>();
itemPool.AddComponent<CollectEffectManager>();

PlayerController player = new GameObject("Player").AddComponent<PlayerController>();
player.getNewPropParticle = new GameObject("NewPropParticle").AddComponent<ParticleSystem>();

new GameObject("GameResumeBox").AddComponent<GameResumeBox>();

GameObject gameController = new GameObject("GameController");
gameController.AddComponent<GameController>();

itemPool.SendMessage("Start");
gameController.SendMessage("Start");

Console.WriteLine("sleep timeout " + Screen.sleepTimeout);
Console.WriteLine("fog " + RenderSettings.fogStartDistance + " to " + RenderSettings.fogEndDistance);
