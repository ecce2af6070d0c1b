namespace Facility_Messenger
{
    //one downtime as the web service returns it (FType is the Yes/No electrical flag)
    public class PostR
    {
        public string FDate { get; set; }
        public string FEquip { get; set; }
        public string FType { get; set; }
        public string FOnCall { get; set; }
        public string FDescription { get; set; }
    }
}
