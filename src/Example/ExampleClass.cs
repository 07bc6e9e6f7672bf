/*
 * Logs the object's name whenever the EventSystem reports a pointer press on it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class ExampleClass : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log(this.gameObject.name + " Was Clicked.");
    }
}
