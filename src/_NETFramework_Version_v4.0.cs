/// <summary>
/// IRecordFactory creates IRecord instances; IRefreshable stands alone.
/// </summary>
internal interface IRecordFactory
{
    IRecord CreateRecord();
}

internal interface IRefreshable
{
    void Refresh();
}

internal interface IRecord
{
    bool IsReady();

    object GetData();

    void Reset();
}
