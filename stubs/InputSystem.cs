// Stand-in for the Unity Input System: only what src/ and the start call.
namespace UnityEngine.InputSystem;

public class PlayerInput : Component
{
    public InputActionAsset actions = new();
}

public class InputActionAsset : Dictionary<string, InputAction>
{
    public InputAction FindAction(string name) => this.GetValueOrDefault(name);
}

public class InputAction
{
    public object value;
    // Returns the value that its device, here the start, holds.
    public T ReadValue<T>() => (T)value;
}
