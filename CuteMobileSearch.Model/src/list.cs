namespace CuteMobileSearch.Model
{
    /// <summary>
    /// 手机号码（段）信息
    /// </summary>
    public class list
    {
        public int Id { get; set; }
        public string Num { get; set; }
        public string Code { get; set; }
        public string City { get; set; }
        public string Cardtype { get; set; }
    }
}
