/*
 * Checks game entry against GameServerHost. The game page yields the uid and sid, and entering
 * reads the player record but stops at the expiry check, which leaves ingame false.
 */
using GameServer;
using Xunit;

namespace melnonia.Tests
{
    public class GameEntryTests
    {
        [Fact]
        public void GamePageGivesUidAndSid()
        {
            TestEnv.ClearReplies();
            // Both are cleared so that the asserts show WebBase set them.
            DataGameUser.Base.uid = "";
            DataGameUser.Base.sid = "";
            DataGameFx.WebBase(globe.xmlReqest(TestEnv.Url, "", ""));
            Assert.Equal(GameServerHost.Uid, DataGameUser.Base.uid);
            Assert.Equal(GameServerHost.Sid, DataGameUser.Base.sid);
        }

        [Fact]
        public void EntryStopsAtTheExpiryCheck()
        {
            TestEnv.ClearReplies();
            DataGame.ingame = false;
            // servertime is zeroed here, so the ten-digit check below shows that entry set it.
            DataGame.servertime = 0;
            var fields = new string[52];
            for (int i = 0; i < 52; i++) fields[i] = i + "=0";
            fields[1] = "1=player";
            fields[51] = "51=$time";
            TestEnv.Reply("playermeupdate", fields);
            TestEnv.WithForm(form =>
            {
                TestEnv.Call(form, "actionGameEnter", TestEnv.Url);
            });
            Assert.Equal("http://127.0.0.1:" + TestEnv.Port + "/", DataGame.ServerUrl);
            Assert.Equal("player", DataGameUser.Base.username);
            Assert.Equal(10, DataGame.servertime.ToString().Length);
            Assert.False(DataGame.ingame);
            Assert.Contains(TestEnv.Prompts, p => p.Contains("未获得软件使用授权"));
        }
    }
}
