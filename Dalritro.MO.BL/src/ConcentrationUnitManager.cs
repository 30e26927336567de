/*
 * Thin pass-through layer for concentration units: each static method forwards its arguments
 * unchanged to the matching ConcentrationUnitDA call and returns that call's result, adding no
 * checks of its own.
 */
using Dalritro.MO.BO;
using Dalritro.MO.DA;

namespace Dalritro.MO.BL
{
	public class ConcentrationUnitManager
	{
        public static ConcentrationUnitList GetList(string topItemText = null)
        {
            return ConcentrationUnitDA.GetList(topItemText);
        }

        public static bool CheckExists(int id, string text)
        {
            return ConcentrationUnitDA.CheckExists(id, text);
        }

		public static int Add(string concUnitText)
		{
			return ConcentrationUnitDA.Add(concUnitText);
		}

		public static int Update(ConcentrationUnit concUnit)
		{
			return ConcentrationUnitDA.Update(concUnit);
		}

		public static int Delete(int id)
		{
			return ConcentrationUnitDA.Delete(id);
		}
	}
}
