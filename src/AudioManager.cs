using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Plays the game's sounds by name. The first instance is kept across scenes and any copy a later
/// scene brings is destroyed. Music tracks loop and follow GameData.gameAudio; effects follow
/// GameData.gameSFX.
/// </summary>
public class AudioManager : MonoBehaviour
{
	[Serializable]
	public class Sound
	{
		public string name;
		public bool music;
		[HideInInspector]
		public AudioSource source;
		[HideInInspector]
		public Coroutine fade;
	}

	public static AudioManager instance;

	//set in the inspector: every effect and music track by name
	public Sound[] sounds;

	public float fadeTime = 1f;

	void Awake ()
	{
		if (instance == null)
		{
			instance = this;
			DontDestroyOnLoad(gameObject);
		}
		else if (instance != this)
		{
			Destroy(gameObject);
			return;
		}

		foreach (Sound s in sounds)
		{
			s.source = gameObject.AddComponent<AudioSource>();
			s.source.loop = s.music;
		}
	}

	Sound Find (string name)
	{
		Sound s = Array.Find(sounds, sound => sound.name == name);
		if (s == null)
		{
			Debug.LogError("Sound " + name + " not found");
		}
		return s;
	}

	public void PlaySound (string name, bool loop = false)
	{
		Sound s = Find(name);
		if (s == null)
		{
			return;
		}
		s.source.loop = s.music || loop;
		s.source.Play();
	}

	//starts a track and raises its volume over fadeTime
	public void FadeInMusic (string name)
	{
		Sound s = Find(name);
		if (s == null)
		{
			return;
		}
		if (s.fade != null)
		{
			StopCoroutine(s.fade);
		}
		if (!s.source.isPlaying)
		{
			s.source.volume = 0f;
			s.source.Play();
		}
		s.fade = StartCoroutine(Fade(s, 1f));
	}

	//lowers a track's volume over fadeTime, then stops it
	public void FadeOutMusic (string name)
	{
		Sound s = Find(name);
		if (s == null || !s.source.isPlaying)
		{
			return;
		}
		if (s.fade != null)
		{
			StopCoroutine(s.fade);
		}
		s.fade = StartCoroutine(Fade(s, 0f));
	}

	IEnumerator Fade (Sound s, float target)
	{
		float start = s.source.volume;
		float t = 0f;
		while (t < fadeTime)
		{
			t += Time.deltaTime;
			s.source.volume = Mathf.Clamp(start + (target - start) * (t / fadeTime), 0f, 1f);
			yield return null;
		}
		s.source.volume = target;
		if (target == 0f)
		{
			s.source.Stop();
		}
		s.fade = null;
	}

	//callers set GameData.gameAudio first; the same call mutes and unmutes
	public void MuteMusic ()
	{
		foreach (Sound s in sounds)
		{
			if (s.music)
			{
				s.source.mute = !GameData.gameAudio;
			}
		}
	}

	//callers set GameData.gameSFX first; the same call mutes and unmutes
	public void MuteSFX ()
	{
		foreach (Sound s in sounds)
		{
			if (!s.music)
			{
				s.source.mute = !GameData.gameSFX;
			}
		}
	}
}
