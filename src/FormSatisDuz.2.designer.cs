namespace WeldaFen
{
    partial class FormSatisDuz
    {
    }
}
