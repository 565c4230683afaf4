/*
 * Holds an empty constructor and a private addAddresses method that awaits Task.Run over an empty
 * delegate, so it completes without doing work.
 */
using CaltaZo.OBD2;

using System;
using System.Threading.Tasks;

using Newtonsoft.Json;


using System.Runtime.CompilerServices;

namespace CaltaZo.Coding.DB
{
    //! Класс, описывающий определитель блоков CAN VW-Audi
    class VagUnitDetector
    {
        public VagUnitDetector()
        {
        }
        
        private async Task addAddresses()
        {
            await Task.Run(() =>
            {
                
            });
        }

    }

}
