// The host's stand-in for the player's hands: taps and typing on the screens' nodes, keys and touches, from a script.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Plays a script of lines, each once its node (by name) is showing: "wait NODE" (until the node
    /// has text), "click NODE", "type NODE TEXT", "tap BUTTON" (a plain button, once it shows); and
    /// through the finger controller, as the host's input gives them: "key NODE KEY" (a key press),
    /// "move NODE DX DY SECONDS" (the move keys held in a direction), "touch NODE X Y" (a finger down
    /// and up at a screen point).
    /// </summary>
    public class Player
    {
        private readonly Queue<string[]> steps = new Queue<string[]>();
        private float holdUntil;

        public Player(string path)
        {
            if (!File.Exists(path)) return;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length > 0 && !line.StartsWith("#")) steps.Enqueue(line.Split(new[] { ' ' }, 3));
            }
        }

        public void Step()
        {
            if (steps.Count == 0) return;
            string[] step = steps.Peek();
            GameObject go = GameObject.Find(step[1]);
            DisplayNode node = DisplayNode.AsDisplayNode(go);
            if ((node == null || !node.Visible) && step[0] != "tap") return;
            switch (step[0])
            {
                case "wait":
                    UETextComponent text = node as UETextComponent;
                    if (text == null || string.IsNullOrEmpty(text.Text)) return;
                    break;
                case "click":
                    if (!node.IsInteractive) return;
                    node.Click();
                    break;
                case "type":
                    ((UETextComponent)node).Text = step.Length > 2 ? step[2] : "";
                    break;
                case "tap":
                    UnityEngine.UI.Button button = go == null ? null : go.GetComponent<UnityEngine.UI.Button>();
                    if (button == null || !button.isActiveAndEnabled || !button.interactable) return;
                    button.OnPointerClick(null);
                    break;
                case "key":
                    GameGlobal.Instance.FGCtrl.KeyDown((KeyCode)Enum.Parse(typeof(KeyCode), step[2]));
                    break;
                case "move":
                    float[] move = Numbers(step[2]);
                    if (holdUntil == 0) holdUntil = Time.time + move[2];
                    if (Time.time < holdUntil)
                    {
                        GameGlobal.Instance.FGCtrl.MoveKeyDown(move[0], move[1]);
                        return;
                    }
                    holdUntil = 0;
                    GameGlobal.Instance.FGCtrl.MoveKeyUp(move[0], move[1]);
                    break;
                case "touch":
                    float[] at = Numbers(step[2]);
                    GameGlobal.Instance.FGCtrl.FingerDown(0, new Vector2(at[0], at[1]));
                    GameGlobal.Instance.FGCtrl.FingerUp(0, new Vector2(at[0], at[1]), 0f);
                    break;
            }
            Debug.Log("player: " + string.Join(" ", step));
            steps.Dequeue();
        }

        private static float[] Numbers(string text)
        {
            return Array.ConvertAll(text.Split(' '), v => float.Parse(v, CultureInfo.InvariantCulture));
        }
    }
}
