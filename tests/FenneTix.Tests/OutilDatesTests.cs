/*
 * Checks OutilDates against fixed calendar cases: classifying a day as public holiday, Saturday,
 * Sunday or working day, finding the next working day, testing dates against a period, and small
 * helpers that pick a date, build a year-month code or step to a weekday. Each test only calls
 * static methods on fixed dates, so no state is shared and the tests can run in any order.
 */
using System;
using Xunit;

namespace FenneTix.Tests
{
    public class OutilDatesTests
    {
        [Fact]
        public void FixedHolidaysAndWeekend()
        {
            // These seven fixed-date holidays are checked in 2024, and the holiday test wins over
            // the weekday: 21 July 2024 is a Sunday, yet it must come back as a holiday, not as
            // Dimanche.
            foreach (DateTime ferie in new[] { new DateTime(2024, 1, 1), new DateTime(2024, 5, 1), new DateTime(2024, 7, 21),
                new DateTime(2024, 8, 15), new DateTime(2024, 11, 1), new DateTime(2024, 11, 11), new DateTime(2024, 12, 25) })
            {
                Assert.Equal(OutilDates.EnumDateType.JourFérié, OutilDates.TestDateType(ferie));
            }
            // 2, 3 and 4 March 2024 are a Saturday, a Sunday and a Monday.
            Assert.Equal(OutilDates.EnumDateType.Samedi, OutilDates.TestDateType(new DateTime(2024, 3, 2)));
            Assert.Equal(OutilDates.EnumDateType.Dimanche, OutilDates.TestDateType(new DateTime(2024, 3, 3)));
            Assert.Equal(OutilDates.EnumDateType.JourOuvrable, OutilDates.TestDateType(new DateTime(2024, 3, 4)));
        }

        [Fact]
        public void EasterDerivedHolidays()
        {
            // Easter 2025 is 20 April, so Easter Monday, Ascension (Easter plus 39 days) and Whit
            // Monday (Easter plus 50 days) fall on 21 April, 29 May and 9 June; 22 April is an
            // ordinary Tuesday.
            Assert.Equal(OutilDates.EnumDateType.JourFérié, OutilDates.TestDateType(new DateTime(2025, 4, 21)));
            Assert.Equal(OutilDates.EnumDateType.JourFérié, OutilDates.TestDateType(new DateTime(2025, 5, 29)));
            Assert.Equal(OutilDates.EnumDateType.JourFérié, OutilDates.TestDateType(new DateTime(2025, 6, 9)));
            Assert.Equal(OutilDates.EnumDateType.JourOuvrable, OutilDates.TestDateType(new DateTime(2025, 4, 22)));
        }

        [Fact]
        public void NextWorkingDayAfterLongWeekend()
        {
            // 30 March 2024 is a Saturday, 31 March is Easter Sunday and 1 April is Easter Monday,
            // so the search skips them and lands on Tuesday 2 April; the method returns true and
            // gives the day through the out argument.
            Assert.True(OutilDates.RechercheProchainJourOuvrable(new DateTime(2024, 3, 30), out DateTime? jour));
            Assert.Equal(new DateTime(2024, 4, 2), jour);
        }

        [Fact]
        public void PeriodBounds()
        {
            DateTime debut = new DateTime(2024, 3, 1), fin = new DateTime(2024, 3, 31);
            // 23:00 on the last day still counts as inside, so the end bound covers the whole last
            // day; a day before the start or after the end is outside.
            Assert.True(OutilDates.VerificationDateDansPeriode(fin.AddHours(23), debut, fin));
            Assert.False(OutilDates.VerificationDateDansPeriode(debut.AddDays(-1), debut, fin));
            Assert.False(OutilDates.VerificationDateDansPeriode(fin.AddDays(1), debut, fin));
            // Start and end on the same day, five hours apart, pass by default but fail when the
            // third argument is false; an end before the start fails.
            Assert.True(OutilDates.VerificationPeriode(debut, debut.AddHours(5)));
            Assert.False(OutilDates.VerificationPeriode(debut, debut.AddHours(5), false));
            Assert.False(OutilDates.VerificationPeriode(fin, debut));
        }

        [Fact]
        public void MaximumMinimumPeriodeAndWeekday()
        {
            DateTime matin = new DateTime(2024, 3, 1, 8, 0, 0), soir = new DateTime(2024, 3, 1, 20, 0, 0);
            // Both times are on 1 March, and DateMaximum returns the first argument, matin; once
            // the second is a day later, it is returned instead. The comparison is by day, with a
            // tie going to the first argument.
            Assert.Equal(matin, OutilDates.DateMaximum(matin, soir));
            Assert.Equal(soir, OutilDates.DateMaximum(matin, soir.AddDays(1)).AddDays(-1));
            // A null second argument leaves the first as the result.
            Assert.Equal(matin, OutilDates.DateMinimum(matin, null));
            Assert.Equal(matin.AddDays(-1), OutilDates.DateMinimum(matin, matin.AddDays(-1)));
            // Periode gives year times 100 plus month: 2024 and 3 give 202403. Month 13 is not
            // rejected and gives 202413.
            Assert.Equal(202403, OutilDates.Periode(matin));
            Assert.Equal(202413, OutilDates.Periode(2024, 13));
            // 28 February 2024 is a Wednesday, and with 29 February in that leap year the next
            // Monday is 4 March. A date that already is the requested weekday (1 March 2024 is a
            // Friday) comes back unchanged, time of day included.
            Assert.Equal(new DateTime(2024, 3, 4), OutilDates.GetNextWeekday(new DateTime(2024, 2, 28), DayOfWeek.Monday));
            Assert.Equal(matin, OutilDates.GetNextWeekday(matin, DayOfWeek.Friday));
        }
    }
}
