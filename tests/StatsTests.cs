using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class StatsTests
{
    [Fact]
    public async Task SaveWritesARowPerCardUploadsTheFileAndQuits()
    {
        var dir = Path.Combine(Path.GetTempPath(), "phonics-tests", Path.GetRandomFileName());
        var server = Server.BoxServer.Create(new[] { "--port", "0", "--dir", dir });
        await server.StartAsync();
        var s = Scene.New();
        s.Object("SaveData");
        foreach (var f in typeof(SaveData).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name.StartsWith("otherScriptToAccess")))
        {
            var card = f.Name.Substring("otherScriptToAccess".Length);
            var target = card == "APALL" ? "enall" : card.ToLowerInvariant();
            s.Card(f.FieldType.Name, target);
            s.Run($"set SaveData.{card} {target}");
        }
        s.Run("set SaveData.uploadurl " + server.Urls.First() + "/upload.php");
        s.Run("found enall");
        s.Run("press word1");
        s.Run("lost enall");
        s.Run("found cat");
        s.Run("lost cat");
        s.Run("found cat");

        s.Run("click SaveData.Save");
        var csv = Path.Combine(Application.persistentDataPath, SystemInfo.deviceUniqueIdentifier + ".csv");
        var rows = File.ReadAllLines(csv);
        Assert.StartsWith("H,", rows[0]);
        Assert.Contains("D,APALL,1,1,0,0,0", rows);
        Assert.Contains("D,Cat,2,0,0", rows);
        Assert.Equal(30, rows.Count(r => r.StartsWith("D,")));
        s.Run("wait 4");
        Assert.Equal(File.ReadAllText(csv), File.ReadAllText(Path.Combine(dir, Path.GetFileName(csv))));
        Assert.True(Player.Quit);
        await server.StopAsync();
    }
}
