/// <summary>
/// Event callback receiving an untyped object array; each receiver must know the expected types.
/// </summary>
public delegate void Handler(object[] args);
