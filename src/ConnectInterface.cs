/*
 * Sends card readings to an SAP system over RFC through one shared ConnectInterface. GetInstance
 * must run first: it creates the single instance and resolves the static rfcDestination that
 * TestConnection and SendData use. TestConnection pings that destination. SendData builds one card
 * row and one photo row, linked by ID number, and invokes a remote function with them.
 */
using System;
using log4net;
using SAP.Middleware.Connector;
using System.Reflection;
using CardReader.Properties;

namespace CardReader
{
    public class ConnectInterface
    {
        private static ConnectInterface Instance;
        private readonly static object Locker = new object();
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Static and set only inside GetInstance, so it stays null until the first GetInstance
        /// call.
        /// </summary>
        private static RfcDestination rfcDestination;

        private ConnectInterface() { }

        public static ConnectInterface GetInstance()
        {
            // The lock is taken on every call, so concurrent first calls create one instance and
            // register the configuration at most once.
            lock (Locker)
            {
                if (Instance == null)
                {
                    Instance = new ConnectInterface();
                    string destination = Settings.Default.Destination;
                    IDestinationConfiguration destinationConfiguration = new SapConnection();
                    destinationConfiguration.GetParameters(destination);
                    // A destination the manager already knows under this name is used as it is;
                    // otherwise the configuration is registered and the destination fetched.
                    rfcDestination = RfcDestinationManager.TryGetDestination(destination);
                    if (rfcDestination == null)
                    {
                        RfcDestinationManager.RegisterDestinationConfiguration(destinationConfiguration);
                        rfcDestination = RfcDestinationManager.GetDestination(destination);
                    }
                }
            }
            return Instance;
        }

        public bool TestConnection()
        {
            // False is returned only when no destination exists. A failed ping is logged, then
            // rethrown as a new Exception whose message carries the original text.
            bool result = false;
            try
            {
                if (rfcDestination != null)
                {
                    rfcDestination.Ping();
                    result = true;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw new Exception("Connection Failure Error: " + ex.Message);
            }
            return result;
        }

        public void SendData(CardInfoEntity cardInfo)
        {
            // This relies on GetInstance having set rfcDestination; if it is null, this line
            // throws.
            RfcRepository rfcRepository = rfcDestination.Repository;

            //Define FM
            IRfcFunction readFunction = rfcRepository.CreateFunction("ZHR_ICNUM_GET");

            //Build import parameter
            IRfcTable cardInfoTable = readFunction.GetTable("ZHR_ICTYP_T");
            // The row is created from the table's own line type, so the field names below must
            // exist in that table on the remote side.
            IRfcStructure cardInfoStruct = cardInfoTable.Metadata.LineType.CreateStructure();
            cardInfoStruct.SetValue("NACHN", cardInfo.Name);
            cardInfoStruct.SetValue("GESCH", cardInfo.Sex);
            cardInfoStruct.SetValue("GBDAT", cardInfo.BornDate);
            cardInfoStruct.SetValue("LOCAT", cardInfo.Address);
            cardInfoStruct.SetValue("ICNUM", cardInfo.IDCardNum);
            cardInfoStruct.SetValue("AUTH1", cardInfo.Issue);
            cardInfoStruct.SetValue("USEFR", cardInfo.EffectedDate);
            cardInfoStruct.SetValue("USETO", cardInfo.ExpiredDate);
            cardInfoStruct.SetValue("ZSBID", cardInfo.Sn);
            // Each call sends exactly one card row.
            cardInfoTable.Append(cardInfoStruct);

            IRfcTable photoTable = readFunction.GetTable("ZHR_PHOTO_T");
            IRfcStructure photoStruct = photoTable.Metadata.LineType.CreateStructure();
            photoStruct.SetValue("ICNUM", cardInfo.IDCardNum);
            photoStruct.SetValue("HRPIC", cardInfo.Photo);
            photoTable.Append(photoStruct);

            readFunction.SetValue("ZHR_ICTYP_T", cardInfoTable);
            readFunction.SetValue("ZHR_PHOTO_T", photoTable);
            //Execute FM
            readFunction.Invoke(rfcDestination);
        }
    }
}
