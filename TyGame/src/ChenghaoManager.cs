/*
 * Keeps client copies of player titles. InitDataCompleted builds DicClientChenghao from every
 * shown ChenghaoInfoConfig row plus a placeholder under id 0, and subscribes to InitChenghao_S2C.
 * When the server list arrives, matching entries take the server Chenghao, and
 * RefreshGetUnGetChengHaoList rebuilds the display list with Status 0 titles first, then tells
 * SUIJunZhuPanel. InitDataCompleted must run before ListClientChenghao is read, because it creates
 * the collections. LogOutClearData leaves only the placeholder until initialisation runs again.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;
using Ty;

public class ChenghaoManager
{
    public static Dictionary<int, ClientChenghao> DicClientChenghao = new Dictionary<int, ClientChenghao>();

    private static ClientChenghao ClientChenghaoNoUse;

    public ChenghaoManager()
    {
    }

    //现实称号的集合
    private static ObservableCollection<ClientChenghao> m_ListClientChenghao;
    public static ObservableCollection<ClientChenghao> ListClientChenghao
    {
        get
        {
            // An empty list triggers a rebuild from the dictionary on first read.
            if(m_ListClientChenghao.Count == 0)
            {
                RefreshGetUnGetChengHaoList();
            }
            return m_ListClientChenghao; 
        }
        private set { m_ListClientChenghao = value; }
    }

    //获得过的称号
    private static ObservableCollection<ClientChenghao> ListGetClientChenghao { get; set; }
    //没有获得过的称号
    private static ObservableCollection<ClientChenghao> ListUnGetClientChenghao { get; set; }

    public static void InitDataCompleted()
    {
        m_ListClientChenghao = new ObservableCollection<ClientChenghao>();
        ListGetClientChenghao = new ObservableCollection<ClientChenghao>();
        ListUnGetClientChenghao = new ObservableCollection<ClientChenghao>();
        InitChenghao_S2C.Received -= HandleInitChenghaoReceived;
        InitChenghao_S2C.Received += HandleInitChenghaoReceived;

        var chenghao = new Chenghao();
        chenghao.ChenghaoID = 0;
        ClientChenghaoNoUse = new ClientChenghao(chenghao);
        // The indexer replaces any existing key 0 entry, so InitDataCompleted may run again after
        // LogOutClearData. A config row with id 0 would replace this entry through the
        // indexer.
        DicClientChenghao[0] = ClientChenghaoNoUse;

        IEnumerable<ChenghaoInfoConfig> chenghaoInfoGroup = DataTemplate<ChenghaoInfoConfig>.GetAllData();
        foreach (ChenghaoInfoConfig chenghaoInfo in chenghaoInfoGroup)
        {
            if (chenghaoInfo.IsShow == 0)
            {
                continue;
            }
            var infoChenghao = new Chenghao();
            infoChenghao.ChenghaoID = chenghaoInfo.ChenHaoID;
            // Config-built titles start with Status 1, which IsEnable treats as not obtained,
            // until the server sends its own record.
            infoChenghao.Status = 1;

            var clientChenghao = new ClientChenghao(infoChenghao);
            DicClientChenghao[chenghaoInfo.ChenHaoID] = clientChenghao;
        }
    }

    /// <summary>
    /// 处理称号的信息（分类为获得了的和没有获得的）
    /// </summary>
    public static void HandleInitChenghaoReceived(InitChenghao_S2C obj, object data)
    {
        if (obj == null || obj.Chenghaos == null || obj.Chenghaos.Count == 0)
        {
            return;
        }

        ClientChenghao chenghaoTemp = null;
        foreach (Chenghao item in obj.Chenghaos)
        {
            ClientLog.Log("HandleInitChenghaoReceived item.ChenghaoID" + item.ChenghaoID);
            chenghaoTemp = null;
            // Server ids with no config-built entry, including rows with IsShow 0, are ignored.
            if (DicClientChenghao.TryGetValue(item.ChenghaoID, out chenghaoTemp))
            {
                chenghaoTemp.Chenghao = item;
                DicClientChenghao[item.ChenghaoID] = chenghaoTemp;
            }
        }

        RefreshGetUnGetChengHaoList();
    }

    private static void RefreshGetUnGetChengHaoList()
    {
        // Obtained entries go first and the rest after, each group in dictionary enumeration
        // order.
        m_ListClientChenghao.Clear();
        ListGetClientChenghao.Clear();
        ListUnGetClientChenghao.Clear();
        foreach (ClientChenghao item in DicClientChenghao.Values)
        {
            if (item.IsEnable)
            {
                ListGetClientChenghao.Add(item);
            }
            else
            {
                ListUnGetClientChenghao.Add(item);
            }
        }

        ListGetClientChenghao.OrderBy(slot => slot.Chenghao.ChenghaoID);
        ListUnGetClientChenghao.OrderBy(item1 => item1.Chenghao.ChenghaoID);
        m_ListClientChenghao.AddRange(ListGetClientChenghao);
        m_ListClientChenghao.AddRange(ListUnGetClientChenghao);
        SUIJunZhuPanel.RefreshGetUnGetChengHaoList();
    }

    public static void UpdateChangeChengHao()
    {
        if (SUIJunZhuPanel.Instance != null)
        {
            SUIJunZhuPanel.Instance.HandleChangeChenghao();
        }
    }

    public static string GetChenghaoTubiaoZiyuan(int chenghaoId)
    {
        ChenghaoInfoConfig info = DataTemplate<ChenghaoInfoConfig>.GetData(chenghaoId);
        return info == null ? string.Empty : info.ChenHaoMeiShuZiYuan;
    }

    public static void LogOutClearData()
    {
        DicClientChenghao.Clear();
        var chenghao = new Chenghao();
        chenghao.ChenghaoID = 0;
        ClientChenghaoNoUse = new ClientChenghao(chenghao);
        // Add cannot collide here because the dictionary was just cleared.
        DicClientChenghao.Add(0, ClientChenghaoNoUse);
    }
}

/// <summary>
/// 客户端的称号对象
/// </summary>
[TyBindableType]
public class ClientChenghao
{
    public Chenghao Chenghao;
    public ClientChenghao(Chenghao chenghao)
    {
        Chenghao = chenghao;
    }

    public string SpriteName
    {
        get { return Chenghao.ChenghaoInfoConfig == null ? string.Empty : Chenghao.ChenghaoInfoConfig.ChenHaoMeiShuZiYuan; }
    }

    public string ChengHaoName
    {
        get { return Chenghao.ChenghaoInfoConfig == null ? string.Empty : NameManager.FindNameById(Chenghao.ChenghaoInfoConfig.Huodetujing); }
    }

    public string LableName
    {
        // The label is name string 10000006 followed by the numeric title id.
        get { return NameManager.FindNameById(10000006) + Chenghao.ChenghaoID; }
    }

    public bool IsEnable
    {
        // Status 0 counts as obtained; this decides which group RefreshGetUnGetChengHaoList puts
        // the title in.
        get { return Chenghao.Status == 0; }
    }

    public bool IsCurrentUse
    {
        // True for the title id stored on the player's user info.
        get { return Chenghao.ChenghaoID == PawnManager.MainPlayer.GetUserInfo().Chenghao; }
    }
}
