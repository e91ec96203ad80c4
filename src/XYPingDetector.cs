/*
 * Pings IP repeatedly: when a ping finishes, its round-trip time goes into delayTime, the ping is
 * released, and the next one is scheduled updateDuration seconds later.
 */
using UnityEngine;

public class XYPingDetector : MonoBehaviour
{
    void Start ()
    {
        SendPing();   
    }

    private void SendPing()
    {
        ping =  new Ping (IP);
    }

    void Update ()
    {
        if(IP != string.Empty && ping != null && ping.isDone)
        {
            delayTime = ping.time;
            ping.DestroyPing();
            ping = null;

            Invoke("SendPing",updateDuration);
        }
    }
    Ping ping;
    public string IP = string.Empty;
    public float updateDuration = 5f;
    public int delayTime = -1;
}
