/*
 * Pairs a Node value with a MAPNode holding two name strings. MAPSettings creates its MAPNode up
 * front, so node is non-null after construction while both names start null.
 */
namespace TORTEZA.MailExaminerCommon
{
    public class MAPSettings
    {
        public Node Key;
        public MAPNode node;
        public MAPSettings()
        {
            node = new MAPNode();
        }
    }

    public enum Node
    {
        Image_Anonymous_Proxy,
        Image_Hop_Server,
        Image_Source_IP,
        Image_Destination_IP,
    }

    public class MAPNode
    {
        public string Image_Name;
        public string Name;
        public MAPNode()
        {
            Image_Name = null;
            Name = null;
        }
    }
}
