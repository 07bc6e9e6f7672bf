/*
 * Checks the more-games campaign by answering the game's HTTP requests from a local listener set
 * as HttpClient's default proxy. Serve runs the listener loop on a background task, and Png builds
 * just the image header carrying the banner's size. The first test swaps the proxy in and, in
 * finally, restores it and stops the listener. The second test checks that with no network the
 * menu opens without the campaign.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MoreGamesTests
{
    // Serves the campaign, its 300x250 banner and its link on this machine, as a proxy for the hosts the game names.
    static TcpListener Serve()
    {
        // Port 0 lets the system pick a free port, which the test reads back from LocalEndpoint.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                using (TcpClient client = await listener.AcceptTcpClientAsync())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream);
                    // The second field of the request line is the URL. Through a proxy this is the
                    // full URL, so Contains matches on host and path alike.
                    string url = reader.ReadLine().Split(' ')[1];
                    // Skips the headers up to the blank line; any request body is left unread.
                    while (reader.ReadLine() != "") { }
                    // The campaign is checked first, since its reply itself names hosts and a
                    // link. The icon's URL matches none of the cases and gets an empty body.
                    byte[] body = url.Contains("get_campaign")
                        ? Encoding.UTF8.GetBytes("{\"name\":\"Other\",\"link\":\"http://cpibe.adserver.example/link?id=7\",\"assets\":[{\"url\":\"http://cdn.adserver.example/icon.png\",\"width\":100,\"height\":100},{\"url\":\"http://cdn.adserver.example/banner.png\",\"width\":300,\"height\":250}]}")
                        : url.Contains("banner.png") ? Png(300, 250)
                        : url.Contains("link") ? Encoding.UTF8.GetBytes("{\"link\":\"market://details?id=com.other.game\"}")
                        : new byte[0];
                    // An empty body becomes a 404, so the icon request fails. The using block
                    // closes each connection after one reply, as the Connection header says.
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + (body.Length > 0 ? "200 OK" : "404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        });
        return listener;
    }

    static byte[] Png(int width, int height)
    {
        // Writes the fixed 16-byte prefix, then width and height as big-endian 16-bit values at
        // bytes 18-19 and 22-23. For example, 300 gives 1 and 44, and 250 gives 0 and 250; the
        // other bytes stay zero.
        byte[] png = new byte[33];
        new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82 }.CopyTo(png, 0);
        png[18] = (byte)(width >> 8); png[19] = (byte)width;
        png[22] = (byte)(height >> 8); png[23] = (byte)height;
        return png;
    }

    [Fact]
    public void CampaignBannerPopupLinkAndIconAfterClosing()
    {
        TcpListener server = Serve();
        IWebProxy proxy = HttpClient.DefaultProxy;
        // The default proxy is static, so the old one is kept and restored in finally.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
        try
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "{\"Daily_Reward\": \"0\"}");
            Play.Start(file, 0f);
            // The start runs for 0 seconds, then frames are stepped one at a time, up to 100,
            // until the Menu scene is active.
            for (int i = 0; i < 100 && Play.Scene() != "Menu"; i++) Play.Type("wait 0");
            // Only the banner got a sprite; the icon's 404 left asset 0 without one.
            Assert.Null(Play.Preload.MoreGameData.assets[0].sp);
            Assert.NotNull(Play.Preload.MoreGameData.assets[1].sp);
            Play.Type("wait 0.5");
            Assert.True(GameObject.Find("ScreenMoreGame") != null);
            Assert.NotNull(Play.Find<Image>("PopupMoreGame").sprite);
            // Opening the link fetches the link reply and opens the store URL it contains.
            Assert.Contains("OpenURL: market://details?id=com.other.game", Play.Type("send MenuController openLinkMoreGame", "wait 0.1"));
            Play.Type("send MenuController hideMoreGame", "wait 0.5");
            Assert.Null(GameObject.Find("ScreenMoreGame"));
            Assert.NotNull(GameObject.Find("BtnGameIcon"));
        }
        finally
        {
            HttpClient.DefaultProxy = proxy;
            server.Stop();
        }
    }

    [Fact]
    public void WithoutTheNetworkTheMenuOpensWithNoPopup()
    {
        // The network is off before the start, so the campaign is not shown. IS_MORE_GAME stays
        // false as Play.Start left it.
        Application.internetReachability = NetworkReachability.NotReachable;
        Play.Start();
        Assert.Equal("Menu", Play.Scene());
        Assert.False(Contants.IS_MORE_GAME);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
    }
}
