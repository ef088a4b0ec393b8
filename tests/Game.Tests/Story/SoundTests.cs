/*
 * Checks background-music switching by driving the sound manager through whole engine frames. Each
 * test starts a fresh engine, asks for a BGM bundle path and steps the loop so loading and fading
 * can run. It then reads the AudioSource on the object named BGM_Source. The first test checks
 * that the same path in other letter case keeps the current clip, and that a new track fades the
 * old one down before replacing it. The second checks that returning to an earlier track after
 * fast switches plays it again.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests.Story
{
    public class SoundTests
    {
        // Sound: a BGM loads through the bundle manager into the static map, plays on the BGM
        // source, and the next BGM fades the first out before it takes the source.
        [Fact]
        public void BgmLoadsFromItsBundleAndTheNextFadesItOut()
        {
            Fresh.Engine();
            TianyuSoundManager sound = TianyuSoundManager.GetTianyuInstance();
            sound.PlayBGM("/res/sound/dynamic/bgm/music_zhucheng.assetBundles");
            // One 0.1 s step lets the first load finish; BGM_Source is then looked up by name, so
            // it has to exist after the first play.
            EngineLoop.Step(0.1f);
            AudioSource bgm = GameObject.Find("BGM_Source").GetComponent<AudioSource>();
            Assert.True(bgm.isPlaying);
            Assert.Equal("music_zhucheng", bgm.clip.name);
            Assert.Equal(TianyuSoundManager.Default_BGM_Value, bgm.volume, 3);

            // Same track with the path in other case, checked without stepping: the clip name
            // stays music_zhucheng.
            sound.PlayBGM("/res/sound/dynamic/BGM/MUSIC_ZHUCHENG.assetBundles");
            Assert.Equal("music_zhucheng", bgm.clip.name);

            sound.PlayBGM("/res/sound/dynamic/bgm/music_battle.assetBundles");
            // After ten 0.1 s steps (1 s) the old clip is still on the source but quieter, so the
            // fade is under way; fifteen more steps (2.5 s in all) let the new clip take over.
            EngineLoop.Run(10, 0.1f);
            Assert.Equal("music_zhucheng", bgm.clip.name);
            Assert.True(bgm.volume < TianyuSoundManager.Default_BGM_Value);
            EngineLoop.Run(15, 0.1f);
            Assert.Equal("music_battle", bgm.clip.name);
            Assert.True(bgm.isPlaying);
        }

        // Going back to a track during or after quick switches plays it again.
        [Fact]
        public void BgmSwitchedBackAfterQuickSwitchesPlaysAgain()
        {
            Fresh.Engine();
            TianyuSoundManager sound = TianyuSoundManager.GetTianyuInstance();
            string town = "/res/sound/dynamic/bgm/music_zhucheng.assetBundles", battle = "/res/sound/dynamic/bgm/music_battle.assetBundles";
            sound.PlayBGM(town);
            EngineLoop.Step(0.1f);
            AudioSource bgm = GameObject.Find("BGM_Source").GetComponent<AudioSource>();

            sound.PlayBGM(battle);
            // Only five steps (0.5 s), half the time after which the first test still saw the fade
            // running, so the switch back to town comes mid-fade.
            EngineLoop.Run(5, 0.1f);
            sound.PlayBGM(town);
            EngineLoop.Run(30, 0.1f);
            Assert.True(bgm.clip != null);
            Assert.Equal("music_zhucheng", bgm.clip.name);

            // Second round: a third track fully takes the source before town is asked for again.
            sound.PlayBGM(battle);
            EngineLoop.Run(5, 0.1f);
            sound.PlayBGM("/res/sound/dynamic/bgm/music_fuben.assetBundles");
            EngineLoop.Run(30, 0.1f);
            Assert.Equal("music_fuben", bgm.clip.name);
            sound.PlayBGM(town);
            EngineLoop.Run(30, 0.1f);
            Assert.True(bgm.clip != null);
            Assert.Equal("music_zhucheng", bgm.clip.name);
            Assert.True(bgm.isPlaying);
        }
    }
}
