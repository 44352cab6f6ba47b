namespace FormSystem.BLL
{
    /// <summary>
    /// The program's word-bank business class; ReportViewMessageClass only creates it.
    /// </summary>
    public class B_WordBank
    {
    }
}
