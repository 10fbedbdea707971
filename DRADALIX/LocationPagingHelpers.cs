namespace DRADALIX
{
}
