/// <summary>
/// Holds one foreign-key violation (child table and row id, parent table, key id and column pair)
/// and formats it as a single Vietnamese-labelled line.
/// </summary>
public class ForeignKeyViolation
{
    public string Table { get; set; }
    public long RowId { get; set; }
    public string ParentTable { get; set; }
    public int FkId { get; set; }
    public string FromColumn { get; set; }
    public string ToColumn { get; set; }

    public override string ToString()
    {
        return $"Bảng: {Table}, RowId: {RowId}, FK từ cột: {FromColumn} → {ParentTable}.{ToColumn} (fkid: {FkId})";
    }
}
