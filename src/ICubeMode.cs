/// <summary>
/// A mode of a cube, stored by CubeManager.setCubeMode.
/// </summary>
public interface ICubeMode { }
