/*
 * Classifies a day as a working day, a public holiday, Saturday or Sunday, and provides small date
 * helpers. TestDateType first checks fixed yearly holidays. It then checks the Easter-based
 * movable feasts computed for the same year, and looks at the weekday only when neither matched.
 * RechercheProchainJourOuvrable walks forward one day at a time through TestDateType. The period
 * checks and min/max helpers compare only the date parts of their arguments, and Periode packs a
 * year and a month into one integer.
 */
using System;

namespace FenneTix
{
    public static class OutilDates
    {
        /// <summary>
        /// Result categories of TestDateType; JourFérié takes precedence, so Samedi and Dimanche
        /// are given only to weekend days that are not holidays.
        /// </summary>
        public enum EnumDateType { JourOuvrable, JourFérié, Samedi, Dimanche };

        public static EnumDateType TestDateType(DateTime dtDate)
        {
            // Starts as a working day and is overwritten only by a holiday or weekend match below.
            EnumDateType typeDate = EnumDateType.JourOuvrable;
            // Fixed-date holidays are built for the year of dtDate itself, so any year can be
            // tested without a stored table.
            Array arrayFerie = Array.CreateInstance(typeof(DateTime), 8);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 1, 1), 0);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 5, 1), 1);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 7, 21), 3);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 8, 15), 4);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 11, 1), 5);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 11, 11), 6);
            arrayFerie.SetValue(new DateTime(dtDate.Year, 12, 25), 7);
            // Matches only when dtDate equals one of these dates exactly, time of day included, so
            // a date carrying a time is not recognised as a holiday here.
            if (Array.BinarySearch(arrayFerie, dtDate) >= 0)
            {
                typeDate = EnumDateType.JourFérié;
            }
            else
            {
                //................................
                //Pâques et dérivés
                //....................................
                Int32 G = dtDate.Year % 19;
                Int32 C = dtDate.Year / 100;
                Int32 H = (C - (C / 4) - ((8 * C + 13) / 25) + 19 * G + 15) % 30;
                Int32 I = H - (H / 28) * (1 - (H / 28) * (29 / (H + 1)) * ((21 - G) / 11));
                Int32 J = (dtDate.Year + (dtDate.Year / 4) + I + 2 - C + (C / 4)) % 7;
                Int32 L = I - J;
                // M is 3 while L+40 < 44 (L < 4), otherwise 4; for L = 3, M = 3 and D = 3 + 28 =
                // 31, and for L = 20, M = 4 and D = 20 + 28 - 31 = 17.
                Int32 M = 3 + ((L + 40) / 44);
                Int32 D = L + 28 - (31 * (M / 4));
                // M and D give Easter Sunday; adding one day makes DatePaques the Easter Monday,
                // which is the day tested as a holiday.
                DateTime DatePaques = new DateTime(dtDate.Year, M, D).AddDays(1);
                // Easter Monday + 38 is the Thursday 39 days after Easter Sunday.
                DateTime dateAscension = DatePaques.AddDays(38);
                // Easter Monday + 49 is the Monday 50 days after Easter Sunday.
                DateTime dateLundiPentecote = DatePaques.AddDays(49);
                if (DateTime.Compare(DatePaques, dtDate) == 0 || DateTime.Compare(dateAscension, dtDate) == 0 || DateTime.Compare(dateLundiPentecote, dtDate) == 0)
                {
                    typeDate = EnumDateType.JourFérié;
                }
            }
            //.............................................................
            //Weekend
            //.............................................................
            if (typeDate == EnumDateType.JourOuvrable)
            {
                // Reached only when no holiday matched, so a holiday on a Saturday or Sunday keeps
                // JourFérié.
                if (dtDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    typeDate = EnumDateType.Dimanche;
                }
                else if (dtDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    typeDate = EnumDateType.Samedi;
                }
            }
            return typeDate;
        }

        /// <summary>
        /// Scanning starts at dateDepart itself, so a start that is already a working day comes
        /// back unchanged. The search gives up after 367 non-working days. dateResultat is set in
        /// every case: on failure it holds the untested day after the last one checked, so callers
        /// must check the return value.
        /// </summary>
        public static bool RechercheProchainJourOuvrable(DateTime dateDepart, out DateTime? dateResultat)
        {
            DateTime dJour = dateDepart;
            bool trouve = false;
            Int32 iCpt = 0;
            while (!trouve && iCpt < 367)
            {
                trouve = TestDateType(dJour) == EnumDateType.JourOuvrable;
                if (!trouve)
                {
                    iCpt++;
                    dJour = dJour.AddDays(1);
                }
            }
            dateResultat = dJour;
            return trouve;
        }

        /// <summary>
        /// Inclusive at both ends and on dates only, so a time late on periodeDateFin still counts
        /// as inside; when periodeDateDebut is after periodeDateFin, no date passes.
        /// </summary>
        public static bool VerificationDateDansPeriode(DateTime date, DateTime periodeDateDebut, DateTime periodeDateFin)
        {
            bool ok = false;
            if (date.Date.Ticks >= periodeDateDebut.Date.Ticks)
            {
                if (date.Date.Ticks <= periodeDateFin.Date.Ticks)
                {
                    ok = true;
                }
            }

            return ok;
        }

        /// <summary>
        /// True when the start is not after the end, comparing dates only; with EgaliteAutorisee
        /// false, a period whose start and end fall on the same day is rejected.
        /// </summary>
        public static bool VerificationPeriode(DateTime periodeDateDebut, DateTime periodeDateFin, bool EgaliteAutorisee = true)
        {
            bool ok = false;
            if (EgaliteAutorisee)
            {
                if (periodeDateDebut.Date.Ticks <= periodeDateFin.Date.Ticks)
                {
                    ok = true;
                }
            }
            else
            {
                if (periodeDateDebut.Date.Ticks < periodeDateFin.Date.Ticks)
                {
                    ok = true;
                }
            }
            return ok;
        }

        /// <summary>
        /// Compares dates only but returns the chosen argument with its own time; when both fall on
        /// the same day, date1 wins.
        /// </summary>
        public static DateTime DateMaximum(DateTime date1, DateTime date2)
        {
            if (DateTime.Compare(date1.Date, date2.Date) >= 0)
            {
                return date1;
            }
            else
            {
                return date2;
            }
        }

        /// <summary>
        /// A null date2 imposes no bound, so date1 is returned; on the same day date1 also wins.
        /// </summary>
        public static DateTime DateMinimum(DateTime date1, DateTime? date2)
        {
            if (date2.HasValue)
            {
                if (date1.Date.Ticks <= date2.Value.Date.Ticks)
                {
                    return date1;
                }
                else
                {
                    return date2.Value;
                }
            }
            else
            {
                return date1;
            }
        }

        /// <summary>
        /// Packs the date as yyyyMM: year 987 and month 3 format to "098703", which parses to
        /// 98703, that is Year*100+Month.
        /// </summary>
        public static int Periode(DateTime date)
        {
            return int.Parse(string.Format("{0:0000}{1:00}", date.Year, date.Month));
        }

        /// <summary>
        /// Same yyyyMM packing for a year and month given separately; Mois is not checked against 1
        /// to 12.
        /// </summary>
        public static int Periode(int Annee, int Mois)
        {
            return int.Parse(string.Format("{0:0000}{1:00}", Annee, Mois));
        }

        /// <summary>
        /// Returns the following occurrence of week day relative to the start date.
        /// </summary>
        /// <param name="start">The date from which to start.</param>
        /// <param name="day">The weekday to return.</param>
        public static DateTime GetNextWeekday(DateTime start, DayOfWeek day)
        {
            // The (... + 7) % 7 ensures we end up with a value in the range [0, 6]
            int daysToAdd = ((int)day - (int)start.DayOfWeek + 7) % 7;
            // When start already falls on day, daysToAdd is 0 and start itself is returned, time
            // of day kept; from a Friday (5) to Monday (1) it is (1-5+7)%7 = 3.
            return start.AddDays(daysToAdd);
        }
    }
}
