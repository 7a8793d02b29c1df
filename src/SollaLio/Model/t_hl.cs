namespace SollaLio.Model
{
    /// <summary>
    /// 黄历
    /// </summary>
    public class t_hl
    {
        //农历
        public string nn { get; set; }
        //冲
        public string cong { get; set; }
        //宜
        public string yi { get; set; }
        //忌
        public string ji { get; set; }
    }
}
