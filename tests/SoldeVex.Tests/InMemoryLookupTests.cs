using System.Linq;
using SoldeVex;
using Xunit;
using DS = DSStructon.clsMain;

namespace SoldeVex.Tests
{
    public class InMemoryLookupTests
    {
        private readonly clsMain main = new clsMain();

        [Fact]
        public void GetClassInfGivesTheFirstExactMatchOrAnEmptyRecord()
        {
            DS.stClassInf[] classes = { new DS.stClassInf { ClassID = 4 }, new DS.stClassInf { ClassID = 5 } };
            Assert.Equal(5, main.getClassInf(classes, new DS.stInParamter { strPar1 = "5" }).ClassID);
            Assert.Equal(0, main.getClassInf(classes, new DS.stInParamter { strPar1 = "05" }).ClassID);
        }

        [Fact]
        public void GetGuestBookConfigMatchesOnlyInTypeZero()
        {
            DS.stGuestBookConfig[] all = { new DS.stGuestBookConfig { GuestBookType = 2 }, new DS.stGuestBookConfig { GuestBookType = 3 } };
            Assert.Equal(3, main.getGuestBookConfig(all, new DS.stInParamter { intType = 0, strPar1 = "3" }).GuestBookType);
            Assert.Equal(0, main.getGuestBookConfig(all, new DS.stInParamter { intType = 1, strPar1 = "3" }).GuestBookType);
            Assert.Equal(0, main.getGuestBookConfig(all, new DS.stInParamter { intType = 0, strPar1 = "9" }).GuestBookType);
        }

        [Fact]
        public void StateCodesEachHaveTheirOwnKeyAndUnknownCodesShareOne()
        {
            string[] orderKeys = Enumerable.Range(-1, 6).Select(main.ConvertOrderFormState).ToArray();
            Assert.Equal(6, orderKeys.Distinct().Count());
            Assert.Equal(main.ConvertOrderFormState(5), main.ConvertOrderFormState(-2));
            Assert.DoesNotContain(main.ConvertOrderFormState(5), orderKeys);

            string[] alarmKeys = Enumerable.Range(0, 3).Select(main.ConvertStockAlarmTypeFormID).ToArray();
            Assert.Equal(3, alarmKeys.Distinct().Count());
            Assert.Equal(main.ConvertStockAlarmTypeFormID(3), main.ConvertStockAlarmTypeFormID(-1));
            Assert.DoesNotContain(main.ConvertStockAlarmTypeFormID(3), alarmKeys);
        }
    }
}
