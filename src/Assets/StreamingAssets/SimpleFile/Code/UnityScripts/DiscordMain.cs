/*
 * Keeps this object alive across scene loads and runs a Discord setup hook once at start.
 */
using Discord;
using UnityEngine;

public class DiscordMain : MonoBehaviour
{
    private Discord.Discord discord;

    void Start()
    {
        DontDestroyOnLoad(gameObject);
        InitDiscord();
    }

    void InitDiscord()
    {
    }

    void Update()
    {
    }

    private void OnDisable()
    {
    }
}
