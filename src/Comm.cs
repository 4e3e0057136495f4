namespace Core.IxvoZa.Client.Comm
{
    // The shared client helpers' namespace; the report files name it in their usings.
}
