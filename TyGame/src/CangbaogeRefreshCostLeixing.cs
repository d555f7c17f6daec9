// RefreshCost "function" ids (key = function * 1e9 + times); GouMaiJingli is 7, the one the other callers' ids 1-6, 8-10 leave free.
namespace ixtador
{
    public enum CangbaogeRefreshCostLeixing
    {
        GouMaiJingli = 7,
    }
}
