/*
 * Works out the delivery charge for an order. It reads shop-wide settings from the first SETTINGS
 * row, then hands them to one private rule method chosen by Settings.ActiveDeliveryChargeType. The
 * distance, postcode and area rules add a tier charge looked up in DELIVERY_CHARGES, optionally on
 * top of the amount still missing to reach the minimum order value. All queries run on
 * DatabaseManager.fbcon, which Calculate_DeliveryCharges opens first; the private methods rely on
 * that. Exceptions are logged through ErrorManager and become a fallback value, and some rules
 * return -1 instead of a charge.
 */
using MelroLor.SharedObjects.Models.Enumerations;
using Npgsql;
using System;

namespace MelroLor.SharedObjects.Delivery
{
	public class DeliveryChargeCalculator : IDeliveryChargeCalculator
	{
		/// <summary>
		/// Maps a stored integer code to the enum, and any unmatched code falls back to
		/// FreeDelivery. Unknown is returned only after the switch throws and the error is logged.
		/// </summary>
		public DeliveryChargeType WhichDeliveryChargeApplicable(int del_charge_Type)
		{
			try
			{
				switch (del_charge_Type)
				{
					case (int)DeliveryChargeType.FreeDelivery:
						return DeliveryChargeType.FreeDelivery;
					case (int)DeliveryChargeType.BySpecificAmount:
						return DeliveryChargeType.BySpecificAmount;
					case (int)DeliveryChargeType.ByDistance:
						return DeliveryChargeType.ByDistance;
					case (int)DeliveryChargeType.ByArea:
						return DeliveryChargeType.ByArea;
					case (int)DeliveryChargeType.ByPostCode:
						return DeliveryChargeType.ByPostCode;
					case (int)DeliveryChargeType.Custom:
						return DeliveryChargeType.Custom;
					default:
						return DeliveryChargeType.FreeDelivery;
				}
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "WhichDeliveryChargeApplicable");
			}
			return DeliveryChargeType.Unknown;
		}

		// methods to calculate delivery charges
		public double Calculate_DeliveryCharges(double TotalOrderAmount, double Distance, bool IsShopPostCode, string PostCode, string AreaName)
		{
			NpgsqlDataReader db_read = null;
			try
			{
				// The rule methods below use the same connection without opening it, so they
				// depend on this call succeeding first.
				if (!DatabaseManager.ConnectToDataBase())
					return 0;

				db_read = new NpgsqlCommand("SELECT DELIVERY_RADIUS,MINORDERVALUE,DELIVERY_CHARGE,DELIVERY_CHARGE,NO_FREE_DELIVERY,DEL_CHARGE_UP_TO_MINIMUM,UP_TO_MIN_ORDER FROM SETTINGS", DatabaseManager.fbcon).ExecuteReader();
				if (db_read.Read())
				{
					// Each value goes through ToString before parsing, so a NULL column gives an
					// empty string, Convert throws, and the catch below turns it into 0.
					int Del_Radius = Convert.ToInt32(db_read["DELIVERY_RADIUS"].ToString());
					double MinOrder_value = Convert.ToDouble(db_read["MINORDERVALUE"].ToString());
					double Del_charge = Convert.ToDouble(db_read["DELIVERY_CHARGE"].ToString());
					// Each flag is true only when the column text is exactly "1".
					bool FreeDelivery = db_read["NO_FREE_DELIVERY"].ToString() == "1";
					bool RoundToMinimum = db_read["DEL_CHARGE_UP_TO_MINIMUM"].ToString() == "1";
					bool ApplyUptoMinimumFirst = db_read["UP_TO_MIN_ORDER"].ToString() == "1";
					// The reader is closed here because the rule methods run their own readers on
					// the same connection.
					db_read.Close();

					// A type with no case here, such as Unknown, falls out of the switch and
					// returns 0.
					switch (Settings.ActiveDeliveryChargeType)
					{
						case DeliveryChargeType.FreeDelivery:
							return CalculateFreeDeliveryCharges(Del_Radius, MinOrder_value, TotalOrderAmount, Distance, IsShopPostCode);
						case DeliveryChargeType.ByDistance:
							return CalculateChargesbyDistance(ApplyUptoMinimumFirst, MinOrder_value, Distance, TotalOrderAmount);
						case DeliveryChargeType.ByPostCode:
							return CalculateChargesbyPostCodeArea(ApplyUptoMinimumFirst, MinOrder_value, PostCode, TotalOrderAmount);
						case DeliveryChargeType.ByArea:
							return CalculateChargesbyArea(ApplyUptoMinimumFirst, MinOrder_value, AreaName, TotalOrderAmount);
						case DeliveryChargeType.BySpecificAmount:
							return CalculateChargesbySpecificAmount(FreeDelivery, MinOrder_value, Del_charge, RoundToMinimum, TotalOrderAmount);
						case DeliveryChargeType.Custom:
							return CalculateChargesbyCustomMethod(ApplyUptoMinimumFirst, MinOrder_value, TotalOrderAmount);
					}
				}
				else
				{
					db_read.Close();
					return 0;
				}
			}
			catch (Exception ex)
			{
				// The reader is still null if the failure came before ExecuteReader.
				if (db_read != null)
					db_read.Close();
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "Calculate_deliveryCharges");
			}
			return 0;
		}

		/// <summary>
		/// Returns 0 when the order ships free and -1 otherwise. With a radius of 5, a minimum of
		/// 20 and an order of 25, a distance of 3 gives 0, a distance of 6 gives -1, and an order
		/// of 15 gives -1.
		/// </summary>
		private double CalculateFreeDeliveryCharges(int Del_Radius, double MinOrder_value, double TotalOrderAmount, double FinalDistance, bool IsShopPostCode)
		{
			//-1 marks that order will be deliver within the delivery radius but if the order
			//value is less than of the minimgum order value .. user needs to pay some delivery
			//charges to deliver the goods
			try
			{
				// A distance of 0 or less is accepted only at the shop's own postcode. Elsewhere,
				// such an order that meets the minimum is refused.
				if (FinalDistance <= 0 && !IsShopPostCode && TotalOrderAmount >= MinOrder_value)//metters not that much
					return -1;//because store location is configurable regarding the delivery locations

				if (FinalDistance > Del_Radius)//final distance through which store or supervisor has decided to deliver
					return -1;//goods is out of the delivery coverage area

				if (TotalOrderAmount < MinOrder_value)
					return -1;

				return 0;
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "FreeDeliveryCharges");
			}
			// After a logged exception, the order is treated as not free.
			return -1;
		}

		/// <summary>
		/// The NO_FREE_DELIVERY flag arrives as bApplyToAllOrders. With a minimum of 20, a charge
		/// of 2.5 and an order of 15, the result is 2.5 when that flag is set, 5 when the charge is
		/// rounded up to the minimum, and 2.5 otherwise. An order of 25 costs 0 unless the flag is
		/// set.
		/// </summary>
		private double CalculateChargesbySpecificAmount(bool bApplyToAllOrders, double MinOrder_value, double Del_charge, bool bRoundToMinimum, double TotalOrderAmount)
		{
			try
			{
				if (bApplyToAllOrders)
				{
					return Convert.ToDouble(Del_charge);
				}
				else
				{
					if (bRoundToMinimum)
					{
						if (TotalOrderAmount < MinOrder_value)
							return (MinOrder_value - TotalOrderAmount);
						else
							return 0;
					}
					else
					{
						if (TotalOrderAmount < MinOrder_value)
							return Convert.ToDouble(Del_charge);
						else
							return 0;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateChargesbySpecificAmount");
			}
			return 0;
		}

		/// <summary>
		/// Adds the tier charge to an optional top-up. With a minimum of 20, an order of 15 and
		/// tiers of 3 miles at 1.5 and 5 miles at 3, a distance of 4 gives 5 + 3 = 8. A distance of
		/// 7 falls back to the largest tier and also gives 8.
		/// </summary>
		private double CalculateChargesbyDistance(bool bApplyUpToMinimumOrderFirst, double MinOrder_value, double FinalDistance, double TotalOrderAmount)
		{
			double TotalCharges = 0;
			try
			{
				if (bApplyUpToMinimumOrderFirst)
				{
					if (TotalOrderAmount < MinOrder_value)
						TotalCharges = (MinOrder_value - TotalOrderAmount);
				}

				{
					// Picks the smallest tier whose mileage is at least the distance.
					NpgsqlCommand queryDelCharges = new NpgsqlCommand("SELECT DELIVERY_MILES, DEL_CHARGE FROM DELIVERY_CHARGES WHERE DELIVERY_MILES IS NOT NULL AND DELIVERY_MILES >= @FinalDistance ORDER BY DELIVERY_MILES ASC LIMIT 1", DatabaseManager.fbcon);
					queryDelCharges.Parameters.AddWithValue("@FinalDistance", FinalDistance);
					NpgsqlDataReader readDelCharges = queryDelCharges.ExecuteReader();
					if (readDelCharges.Read())
					{
						TotalCharges += Convert.ToDouble(readDelCharges["DEL_CHARGE"]);
					}
					else
					{
						readDelCharges.Close();
						// When the distance is beyond every tier, the largest tier's charge is
						// used. With no tiers at all, only the top-up remains.
						queryDelCharges = new NpgsqlCommand("SELECT DEL_CHARGE FROM DELIVERY_CHARGES WHERE DELIVERY_MILES IS NOT NULL ORDER BY DELIVERY_MILES DESC LIMIT 1", DatabaseManager.fbcon);
						readDelCharges = queryDelCharges.ExecuteReader();
						if (readDelCharges.Read())
						{
							TotalCharges += Convert.ToDouble(readDelCharges["DEL_CHARGE"]);
						}
					}
					readDelCharges.Close();
				}

				return TotalCharges;
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeliverybyMilage");
			}
			return 0;
		}

		private double CalculateChargesbyPostCodeArea(bool bRoundToMinimum, double MinOrder_value, string PostCode, double TotalOrderAmount)
		{
			//find postcodes that are not in area covered districts e.g Essex, Hatfield etc..              
			try
			{
				double TotalCharges = 0;
				if (bRoundToMinimum)
				{
					if (TotalOrderAmount < MinOrder_value)
						TotalCharges = (MinOrder_value - TotalOrderAmount);
					else
						TotalCharges = 0;
				}

				// A row matches when its DELIVERY_POSTCODE equals the start of the given postcode,
				// taking as many characters as the row's own length plus INC_SECTOR. With
				// INC_SECTOR 0, row "AB1" matches "AB1 2CD". When no row matches, only the top-up
				// is returned.
				NpgsqlCommand queryDelCharges = new NpgsqlCommand("SELECT DEL_CHARGE FROM DELIVERY_CHARGES WHERE DELIVERY_POSTCODE IS NOT NULL AND DELIVERY_POSTCODE = SUBSTRING(@PostCode FROM 1 FOR INC_SECTOR + LENGTH(DELIVERY_POSTCODE)) ORDER BY DELIVERY_POSTCODE ASC LIMIT 1", DatabaseManager.fbcon);
				queryDelCharges.Parameters.Add(new NpgsqlParameter("@PostCode", PostCode));
				NpgsqlDataReader readDelCharges = queryDelCharges.ExecuteReader();
				if (readDelCharges.Read())
				{
					TotalCharges += Convert.ToDouble(readDelCharges["DEL_CHARGE"]);
				}

				readDelCharges.Close();
				return TotalCharges;
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "DeliverybyPostCodeArea");
			}
			return 0;
		}

		private double CalculateChargesbyArea(bool bRoundToMinimum, double MinOrder_value, string AreaName, double TotalOrderAmount)
		{
			try
			{
				double TotalCharges = 0;
				if (bRoundToMinimum)
				{
					if (TotalOrderAmount < MinOrder_value)
						TotalCharges = (MinOrder_value - TotalOrderAmount);
					else
						TotalCharges = 0;
				}

				NpgsqlCommand queryDelCharges = new NpgsqlCommand("SELECT DEL_CHARGE FROM DELIVERY_CHARGES WHERE DELIVERY_AREA IS NOT NULL AND DELIVERY_AREA = @AreaName ORDER BY DELIVERY_AREA ASC LIMIT 1", DatabaseManager.fbcon);
				// The name is upper-cased and trimmed, and PostgreSQL's = compares
				// case-sensitively, so stored area names must be upper-case to match.
				queryDelCharges.Parameters.Add(new NpgsqlParameter("@AreaName", AreaName.ToUpper().Trim()));
				NpgsqlDataReader readDelCharges = queryDelCharges.ExecuteReader();
				if (readDelCharges.Read())
				{
					TotalCharges += Convert.ToDouble(readDelCharges["DEL_CHARGE"]);
					readDelCharges.Close();
				}
				else
				{
					readDelCharges.Close();
					// An unmatched area returns -1, and any top-up computed above is dropped.
					return -1;//means area is not covered only postcode district is
				}
				return TotalCharges;
			}
			catch (Exception ex)
			{
				ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CalculateChargesbyArea");
			}
			return 0;
		}

		/// <summary>
		/// Returns 0 for every input, so the Custom type adds no charge.
		/// </summary>
		private double CalculateChargesbyCustomMethod(bool bRoundToMinimum, double MinOrder_value, double TotalOrderAmount)
		{
			return 0;
		}
	}
}
