/*
 * These tests drive HUD components with prefab-like objects built in code, not loaded assets.
 * Digit sprites are named by colour and digit, so Shown can read back which sprite each image of a
 * shown number uses. It then destroys that number, so the next call reads the next one.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests.Story
{
    public class HudTests
    {
        static Sprite[] Digits(string colour)
        {
            Sprite[] s = new Sprite[10];
            // Each placeholder sprite is named colour plus digit, for example "red3", which is the
            // only thing Shown reads.
            for (int i = 0; i < 10; i++)
            {
                s[i] = Sprite.Create(new Texture2D(20, 30), new Rect(0, 0, 20, 30), Vector2.zero);
                s[i].name = colour + i;
            }
            return s;
        }

        // a number template as the HUD prefab holds it: the number, its root with the tweens
        static GameObject Template(string name)
        {
            GameObject go = new GameObject(name, typeof(RectTransform));
            GameObject root = new GameObject("root", typeof(RectTransform));
            root.transform.SetParent(go.transform, false);
            root.AddComponent<uTools.uTweenPosition>();
            root.AddComponent<uTools.uTweenAlpha>();
            root.AddComponent<uTools.uTweenScale>();
            BattleNumber n = go.AddComponent<BattleNumber>();
            // Shown reads the digit images that BattleNumber places under this root.
            n.root = root.transform;
            n.whiteNumbers = Digits("white");
            n.redNumbers = Digits("red");
            n.greenNumbers = Digits("green");
            n.yellowNumbers = Digits("yellow");
            n.orangeNumbers = Digits("orange");
            n.greenplus = Sprite.Create(new Texture2D(20, 30), new Rect(0, 0, 20, 30), Vector2.zero);
            n.greenplus.name = "greenplus";
            n.miss = Sprite.Create(new Texture2D(40, 30), new Rect(0, 0, 40, 30), Vector2.zero);
            return go;
        }

        static string Shown(GameObject layer)
        {
            BattleNumber n = layer.GetComponentsInChildren<BattleNumber>()[0];
            // The "?" prefix makes the expected string fail when the number was not put directly
            // under the layer.
            string s = n.transform.parent == layer.transform ? "" : "?";
            foreach (Transform t in n.root) s += t.GetComponent<Image>().sprite.name + " ";
            // Destroying the number leaves the layer empty for the next one the test shows.
            Object.DestroyImmediate(n.gameObject);
            return s.Trim();
        }

        // Damage numbers: a hit shows its number in the kind's digits, a heal in green with a
        // plus, and a mana change from the MP template in yellow.
        [Fact]
        public void EachKindOfNumberUsesItsTemplateAndDigits()
        {
            GameObject layer = new GameObject("BattleNumberLayer");
            BattleNumberManagerU numbers = layer.AddComponent<BattleNumberManagerU>();
            numbers.enemyDamage = Template("enemyDamage");
            numbers.enemyCrtDamage = Template("enemyCrtDamage");
            numbers.hpint = Template("hpint");
            numbers.mpHint = Template("mpHint");
            numbers.missHint = Template("missHint");

            numbers.ShowHintNum(Vector3.zero, 35, false, false);
            Assert.Equal("white3 white5", Shown(layer));
            numbers.ShowHintNum(Vector3.zero, 35, false, true);
            Assert.Equal("red3 red5", Shown(layer));
            // A negative amount shows as its absolute value after the plus sprite, so -12 gives
            // greenplus, green1, green2.
            numbers.ShowHintNum(Vector3.zero, -12, false, true);
            Assert.Equal("greenplus green1 green2", Shown(layer));
            numbers.ShowHintMP(Vector3.zero, 40, true);
            // The clone's name is checked before Shown destroys it, which proves the MP template
            // was used.
            Assert.Equal("mpHint(Clone)", layer.transform.GetChild(0).name);
            Assert.Equal("yellow4 yellow0", Shown(layer));
        }

        // A downward swipe on the skill bar's Attack button asks for the next target.
        [Fact]
        public void ADownwardSwipeOnAttackAsksForTheNextTarget()
        {
            SkillBarHud bar = new GameObject("SkillBar").AddComponent<SkillBarHud>();
            GameObject attack = new GameObject("Attack");
            attack.transform.SetParent(bar.transform, false);
            bool? next = null;
            bar.OnTargetBtnClick += n => next = n;
            // The pointer starts at y 100 and ends at y 60. The drag deltas also point down, so
            // the swipe as a whole goes downward.
            Input.mousePosition = new Vector3(100, 100, 0);
            bar.OnDragBegin(attack);
            bar.OnDrag(attack, new Vector2(0, -15));
            bar.OnDrag(attack, new Vector2(0, -25));
            Input.mousePosition = new Vector3(100, 60, 0);
            bar.OnDragEnd(attack);
            // Input.mousePosition is reset so later tests do not start from this pointer.
            Input.mousePosition = Vector3.zero;
            Object.DestroyImmediate(bar.gameObject);
            Assert.True(next);
        }
    }
}
