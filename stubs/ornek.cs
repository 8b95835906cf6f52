// The start: the game server's stand-in and a scene with the three scripts.
using UnityEngine;
using UnityEngine.UI;

var app = WebApplication.Create();
var yanit = new Dictionary<string, string> { ["Ali tabanca"] = "1", ["Ayse tufek"] = "0" };
var vurus = new Dictionary<string, int>();
app.MapGet("/silahVarmi.php", (string username, string silah) => yanit.GetValueOrDefault(username + " " + silah, "yok"));
app.MapGet("/vurdu.php", (string kim) => vurus[kim] = vurus.GetValueOrDefault(kim) + 1);
app.Urls.Add("http://127.0.0.1:0");
await app.StartAsync();
// The scripts' fixed address goes to this server.
HttpClient.DefaultProxy = new System.Net.WebProxy(app.Urls.First());

PlayerPrefs.SetString("PlayerName", args[0]);
PlayerPrefs.SetInt("vurdu", 1);
var kullan = new GameObject();
kullan.SetActive(false);
kullan.AddComponent<Button>();
var varmi = new GameObject().AddComponent<silahVarmi>();
varmi.silah = args[1];
varmi.kac = args[2];
varmi.kullan = kullan;
varmi.SendMessage("Start");
var tetik = new GameObject().AddComponent<silah>();
var carpan = new[] { new GameObject().AddComponent<Collider>(), new GameObject().AddComponent<Collider>() };
foreach (var c in carpan) tetik.SendMessage("OnTriggerEnter", c);
var vurma = new GameObject().AddComponent<vurmaEkle>();
// Two frames are imitated by two direct calls, whereas Unity calls Update by itself once every
// frame.
vurma.SendMessage("Update");
vurma.SendMessage("Update");
Console.WriteLine((kullan.activeSelf, kullan.GetComponent<Button>().interactable, tetik.alp == carpan[1].gameObject, vurus.GetValueOrDefault(args[0])));
