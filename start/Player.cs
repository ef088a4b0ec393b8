// The host's stand-in for the player's hands: taps and typing on the screens' nodes, from a script.
using System.Collections.Generic;
using System.IO;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Plays a script of lines, each once its node (by name) is showing: "wait NODE" (until the node
    /// has text), "click NODE", "type NODE TEXT", "tap BUTTON" (a plain button, once it shows).
    /// </summary>
    public class Player
    {
        private readonly Queue<string[]> steps = new Queue<string[]>();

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
            }
            Debug.Log("player: " + string.Join(" ", step));
            steps.Dequeue();
        }
    }
}
