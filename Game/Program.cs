using UnityEngine;

// The engine's part: the start scene's object with GameStartManager on it, then frames long enough
// for TestCor's 3-second wait.
new GameObject().AddComponent<GameStartManager>();
PlayerLoop.Run(3.5f);
