// A plain stand-in for the GUI Animator asset's GUIAnimSystem: only its instance and the auto animation switch.
public class GUIAnimSystem
{
    static GUIAnimSystem instance;

    public bool m_AutoAnimation = true;

    public static GUIAnimSystem Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GUIAnimSystem();
            }
            return instance;
        }
    }
}
