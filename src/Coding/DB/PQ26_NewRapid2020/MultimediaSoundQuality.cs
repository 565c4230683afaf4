/*
 * MultimediaSoundQuality is declared here as a static class holding no members.
 */
using CaltaZo.OBD2;

namespace CaltaZo.Coding.DB.PQ26_NewRapid2020
{
    static class MultimediaSoundQuality
    {
    }
}
