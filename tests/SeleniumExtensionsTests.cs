using System;
using System.Reflection;
using App;
using OpenQA.Selenium;
using Xunit;

public class SeleniumExtensionsTests
{
    // Stands in for the browser: FindElement fails until its call number reaches FoundOnCall.
    public class DriverDouble : DispatchProxy
    {
        public int Calls;
        public int FoundOnCall;
        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (method.Name != nameof(IWebDriver.FindElement)) throw new NotSupportedException(method.Name);
            if (++Calls < FoundOnCall) throw new NoSuchElementException("not yet");
            return DispatchProxy.Create<IWebElement, ElementDouble>();
        }
    }

    public class ElementDouble : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args) => throw new NotSupportedException(method.Name);
    }

    private static (IWebDriver, DriverDouble) Driver(int foundOnCall)
    {
        IWebDriver driver = DispatchProxy.Create<IWebDriver, DriverDouble>();
        var state = (DriverDouble)(object)driver;
        state.FoundOnCall = foundOnCall;
        return (driver, state);
    }

    [Fact]
    public void WithoutTimeoutAsksTheDriverOnce()
    {
        var (driver, state) = Driver(2);
        Assert.Throws<NoSuchElementException>(() => driver.FindElementWithWait(By.Id("x"), 0));
        Assert.Equal(1, state.Calls);
    }

    [Fact]
    public void WithTimeoutKeepsAskingUntilTheElementAppears()
    {
        var (driver, state) = Driver(3);
        Assert.NotNull(driver.FindElementWithWait(By.Id("x"), 10));
        Assert.Equal(3, state.Calls);
    }

    [Fact]
    public void ElementThatNeverAppearsEndsInTimeout()
    {
        var (driver, _) = Driver(int.MaxValue);
        Assert.Throws<WebDriverTimeoutException>(() => driver.FindElementWithWait(By.Id("x"), 1));
    }
}
