//named by Button1's unused field ptrImage
public class GUITextureObj
{
}
//end GUITextureObj
