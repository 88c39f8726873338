/// <summary>
/// A seat whose state can be taken out and put back when the table is rearranged.
/// </summary>
public interface ISeatDataCollection
{
    BaseSeatData CollectData();

    void UpdateData(BaseSeatData data);
}
