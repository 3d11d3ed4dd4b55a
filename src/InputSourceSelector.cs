using System;
using UnityEngine;

/// <summary>
/// Tells whether the player uses the mouse or the controller: a mouse move switches to the mouse,
/// a controller stick to the controller, and each change is raised once.
/// </summary>
public class InputSourceSelector : MonoBehaviour
{
    public enum ControlType
    {
        Controller,
        Mouse
    }

    public static ControlType currentControlType = ControlType.Controller;

    public static event Action onControllerControl;
    public static event Action onMouseControl;

    private Vector3 m_LastMousePosition;

    void Start()
    {
        this.m_LastMousePosition = Input.mousePosition;
    }

    void Update()
    {
        ControlType controlType = currentControlType;
        if (Input.mousePosition != this.m_LastMousePosition)
        {
            controlType = ControlType.Mouse;
        }
        if (Input.GetAxisRaw("Horizontal") != 0.0f || Input.GetAxisRaw("Vertical") != 0.0f)
        {
            controlType = ControlType.Controller;
        }
        this.m_LastMousePosition = Input.mousePosition;

        if (controlType != currentControlType)
        {
            currentControlType = controlType;

            Action onControl = controlType == ControlType.Mouse ? onMouseControl : onControllerControl;
            if (onControl != null)
            {
                onControl();
            }
        }
    }
}
