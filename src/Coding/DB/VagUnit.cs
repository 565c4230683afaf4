/*
 * Groups six strings for a unit: request and response headers, unit ID, ASAMODX, and software and
 * hardware part numbers. Each property has only a setter, which stores its value in the matching
 * private field.
 */
using CaltaZo.OBD2;


using Newtonsoft.Json;

namespace CaltaZo.Coding.DB
{
    //! Класс, описывающий юнит и его параметры
    class VagUnit
    {
        public string RequestHeader { set => requestHeader = value; }
        public string ResponseHeader { set => responseHeader = value; }
        public string UnitID { set => unitID = value; }
        public string ASAMODX { set => asamodx = value; }
        public string SwPartNumber { set => sWPartNumber = value; }
        public string HwPartNumber { set => hWPartNumber = value; }

        private string requestHeader;
        private string responseHeader;
        private string unitID;
        private string asamodx;
        private string sWPartNumber;
        private string hWPartNumber;
    }
}
