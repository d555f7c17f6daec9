// Digit counts for SUITool.CreateItemName: EndIsIndex pads the index to 3 digits ("Item007").
public enum StringType
{
    EndIsIndex = 3,
}
