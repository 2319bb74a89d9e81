/*
 * Starts an asynchronous scene load by build index and shows the assigned load screen while the
 * load runs, checking once per frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;

public class LoadManager : MonoBehaviour
{
    public GameObject loadScreen;

    public void LoadLevel(int sceneIndex)
    {
        StartCoroutine(LoadAsynchronously(sceneIndex));
    }

    IEnumerator LoadAsynchronously(int sceneIndex)
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneIndex);
        while (!operation.isDone)
        {
            // Activation repeats on every frame until the load completes.
            loadScreen.SetActive(true);
            yield return null;
        }
    }
}
