/*
 * Holds one card's data as plain strings. ConnectInterface.SendData copies the name, sex, birth
 * date, address, ID number, issuer, validity dates, Sn and photo from it into a remote function
 * call.
 */
namespace CardReader
{
    public class CardInfoEntity
    {
        public string Sn { get; set; }
        public string Name { get; set; }
        public string NationOrCountry { get; set; }
        public string Sex { get; set; }
        public string BornDate { get; set; }
        public string Issue { get; set; }
        public string IDCardNum { get; set; }
        public string Address { get; set; }
        public string EnName { get; set; }
        public string CnName { get; set; }
        public string PassNum { get; set; }
        public string VisaTimes { get; set; }
        public string EffectedDate { get; set; }
        public string ExpiredDate { get; set; }
        public string CardType { get; set; }
        /// <summary>
        /// Photo goes into the HRPIC field of the photo row as a string, keyed by IDCardNum.
        /// </summary>
        public string Photo { get; set; }
        public CardInfoEntity() { }
    }
}
