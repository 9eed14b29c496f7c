/*
 * Autofac module exposing MasterDeliveryClient as IMasterDeliveryClient, with a new instance per
 * resolve.
 */
using Autofac;
using Client.MasterDelivery.Services;
using Client.MasterDelivery.Interfaces;

namespace Client.MasterDelivery
{
    public class MasterDeliveryClientModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<MasterDeliveryClient>().As<IMasterDeliveryClient>();
        }
    }
}
