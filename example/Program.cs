// What a game client does with the library: start the platform, read the server directory,
// build a login request, quit. Arguments: game id, game key, directory file, account name.
using System;
using System.IO;
using GCloud;
using ProtoBuf;
using torsara.GameEntity.GameEntity;

var gcloud = new IGCloud();
Console.WriteLine($"Initialize: {gcloud.Initialize(new InitializeInfo(long.Parse(args[0]), args[1])).ErrorCode}");

var tdir = new Tdir();
tdir.QueryAllEvent += (result, trees) =>
{
    Console.WriteLine($"QueryAll: {result.ErrorCode}");
    foreach (TreeInfo tree in trees?.Trees ?? new())
    {
        Console.WriteLine($"tree {tree.TreeId}");
        foreach (NodeWrapper node in tree.Nodes ?? new())
        {
            Console.WriteLine($"  {node.Type} {node.Id} (parent {node.ParentId}) {node.Name} {node.Url} [{node.Flag}] [{node.Tag}]");
        }
    }
};
Console.WriteLine($"Directory read: {tdir.Initialize(new TdirInitInfo { Url = args[2] })}");
tdir.QueryAll();
tdir.Update();

var login = new CG_LOGIN { logintype = (int)CG_LOGIN.LOGINTYPE.TEST, accountname = args[3], bios = (int)CG_LOGIN.BIOSTYPE.ANDROID };
var stream = new MemoryStream();
Serializer.Serialize(stream, login);
Console.WriteLine($"CG_LOGIN for {args[3]}: {stream.Length} bytes");

gcloud.Quit();
